namespace Solvania.Renvevel.Colors;

using Solvania.Renvevel.Runtime;

/// <summary>
/// Identifies the type of a color, that is given either
/// by the layer of the entity, the block reference this
/// entity belongs to, the ACI color index of the entity, 
/// its true color, or its color book name. If the entity
/// uses an ACI color, this value is also used to specify
/// exceptions for frezen and off layers. Also applies to
/// the pen methods, which specify the use of color
/// dependent plot styles when plotting through a style
/// table.
/// </summary>
[Wrapper("GcCmEntityColor.ColorMethod")]
public enum ColorMethod
{
   /// <summary>
   /// The object color takes its color from the layer
   /// it resides on.
   /// </summary>
   ByLayer = 192,

   /// <summary>
   /// The object color takes its color from the block
   /// reference it belongs to.
   /// </summary>
   ByBlock = 193,

   /// <summary>
   /// The object color is explicitly set, this is the
   /// default if ACI color indexes or true colors are set.
   /// </summary>
   ByColor = 194,

   /// <summary>
   /// The object color is explicitly set by its ACI color
   /// index.
   /// </summary>
   ByAci = 195,

   /// <summary>
   /// The object color is given by a pen index.
   /// </summary>
   ByPen = 196,

   /// <summary>
   /// The object color takes its color from Foreground color which can be changed from Options dialog.
   /// </summary>
   Foreground = 197,

   /// <summary>
   /// The object color takes its color by following the switching on of its layer.
   /// </summary>
   LayerOff = 198,

   /// <summary>
   /// The object color takes its color by following the freezing of its layer.
   /// </summary>
   LayerFrozen = 199,

   /// <summary>
   /// Not Supported
   /// </summary>
   None = 200,
}
