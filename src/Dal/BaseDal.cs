/*
 * Gives derived data-access classes one static request client, shared by all.
 */
using lanvevio.Sdk;

namespace lanvevio.Dal
{
    public class BaseDal
    {
        protected static IRequestClient taskSdk = new YFClient();
    }
}
