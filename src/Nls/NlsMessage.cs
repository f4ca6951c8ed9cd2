using System.Globalization;
using System.Resources;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// The text stored under a key in the library's message resources, formatted with its
    /// arguments.
    /// </summary>
    public class NlsMessage
    {
        private static readonly ResourceManager resources =
            new ResourceManager(typeof(NlsMessage).Namespace + ".Messages", typeof(NlsMessage).Assembly);

        private string key;
        private object[] args;

        public NlsMessage(string key, object[] args)
        {
            this.key = key;
            this.args = args;
        }

        public override string ToString()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            return string.Format(culture, resources.GetString(this.key, culture), this.args);
        }
    }
}
