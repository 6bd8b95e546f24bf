/*
 * Axis combinations for root motion extraction; None is zero, the default.
 */
namespace Mixamo
{
    public enum RootMotionExtractionType
    {
        None,
        Z,
        X,
        Y,
        XY,
        YZ,
        XZ,
        XYZ
    }
}
