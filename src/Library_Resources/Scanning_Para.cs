/*
 * Option enums for array scans, numbered from 1, so an unset field holds 0 and matches no member.
 */
namespace SolvoRio.Library_Resources
{
    public enum ScanArray_StatusValue
    {
        EmptyValue = 1,
        ErrorCode = 2
    }

    public enum ScanArray_ReturnValue
    {
        CodeOnly = 1,
        CodeAndDescription = 2,
        DescriptionOnly = 3
    }

    public enum FixArray_ReturnValue
    {
        ReturnWith_EmptyValue = 1,
        ReturnWith_ErrorCode = 2
    }

}
