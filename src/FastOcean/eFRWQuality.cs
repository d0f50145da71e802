/*
 * Declares one enum; eRW_High takes zero, so it is the default value.
 */
namespace FastOcean {
    public enum eFRWQuality
    {
        eRW_High = 0,
        eRW_Medium = 1,
        eRW_Low = 2,
    }
}
