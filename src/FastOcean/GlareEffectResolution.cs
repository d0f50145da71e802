/*
 * Declares one enum with three members fixed at zero, one and two.
 */
namespace FastOcean {
    public enum GlareEffectResolution
    {
        Low = 0,
        Normal = 1,
        High = 2,
    }
}
