/*
 * Plain mutable holder for three string settings, username, pwd and apiurl, with no validation or
 * defaults.
 */
namespace lanvevio.Core
{
    public class ConfigSettings
    {
        public string username { get; set; }
        public string pwd { get; set; }
        public string apiurl { get; set; }
    }
}
