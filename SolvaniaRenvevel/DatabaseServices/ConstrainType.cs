namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
/// Specifies what determines the helix shape,
/// one or both of TurnHeight and Turns.
/// </summary>
[Wrapper("AcDbHelix::ConstrainType")]
public enum ConstrainType
{
   /// <summary>
   /// Height between turns.
   /// Turns count.
   /// </summary>
   TurnHeight = 0,

   /// <summary>
   /// Turns count.
   /// Total height.
   /// </summary>
   Turns = 1,

   /// <summary>
   /// Height between turns.
   /// Total height.
   /// </summary>
   Height = 2,
}
