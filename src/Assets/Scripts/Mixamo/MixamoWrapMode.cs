/*
 * Two wrap modes; ClampForever is zero and so the default value.
 */
namespace Mixamo
{
    public enum MixamoWrapMode
    {
        ClampForever, Loop
    }
}
