/*
 * Declares one enum with three members, eSD_High fixed at zero, the default.
 */
namespace FastOcean {
    public enum eFSDQuality
    {
        eSD_High = 0,
        eSD_Medium = 1,
        eSD_Low = 2,
    }
}
