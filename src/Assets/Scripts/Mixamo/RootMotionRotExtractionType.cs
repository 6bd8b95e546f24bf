/*
 * Choice of a single rotation axis, or None, the zero default.
 */
namespace Mixamo
{
    public enum RootMotionRotExtractionType
    {
        None,
        X,
        Y,
        Z
    }
}
