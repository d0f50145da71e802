/*
 * Declares one enum; its first member, eCL_High, is zero, the default value.
 */
namespace FastOcean {
    public enum eCLQuality
    {
        eCL_High = 0,
        eCL_Medium = 1,
        eCL_Fast = 2,
    }
}
