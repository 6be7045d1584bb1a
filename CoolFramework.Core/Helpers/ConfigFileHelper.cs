/*
 * GetConfigValue returns null for whatever key and password are passed.
 */
namespace CoolFramework.Core.Helpers
{
    public class ConfigFileHelper
    {
        public string GetConfigValue(string keyName, string password)
        {
            return null;
        }

    }

}
