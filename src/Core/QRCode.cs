/*
 * Declares an empty internal class that has no members or behavior.
 */
namespace lanvevio.Core
{
    class QRCode
    {
    }
}
