/*
 * Declares one enum whose three members hold explicit values zero through two.
 */
namespace FastOcean {
    public enum eFDepthBlendMode
    {
        eDB_DepthBlend = 0,
        eDB_AlphaBlend = 1,
        eDB_None = 2,
    }
}
