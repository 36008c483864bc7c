/*
 * An empty class in the domain namespace that declares no members.
 */
namespace lanvevio.Domain
{
    public class BaseModel
    {
    }
}
