/*
 * Declares two enums whose members carry explicit integer values counting up from zero.
 */
namespace FastOcean {
    public enum eFUnderWater
    {
        eUW_Above = 0,
        eUW_AboveIntersect = 1,
        eUW_UnderIntersect = 2,
        eUW_Under = 3,
    }

    public enum eFUnderWaterMode
    {
        eUM_Blend = 0,
        eUM_Simple = 1,
        eUM_None = 2,
    }
}
