/*
 * Declares ConfigInfo as an empty class with no fields, properties or methods.
 */
namespace lanvevio.Core
{
    public class ConfigInfo
    {
    }
}
