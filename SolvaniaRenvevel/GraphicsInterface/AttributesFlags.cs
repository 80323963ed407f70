/*
 * Drawable attribute values tagged SetAttributesFlags. Most members are single bits from 1 to 256
 * and can be combined with |. The enum has no [Flags], so combined values print as plain numbers.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type
    [Wrapper("SetAttributesFlags ")]
    public enum AttributesFlags
    {
        DrawableNone = 0,
        DrawableIsAnEntity = 1,
        DrawableUsesNesting = 2,
        DrawableIsCompoundObject = 4,
        DrawableViewIndependentViewportDraw = 8,
        DrawableIsInvisible = 16,
        DrawableHasAttributes = 32,
        DrawableRegenTypeDependentGeometry = 64,
        DrawableIsDimension = 133,
        DrawableRegenDraw = 256,
    }
}
