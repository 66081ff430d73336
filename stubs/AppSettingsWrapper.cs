// Stand-in for the outside settings library: it keeps the program's own appSettings in force.
using System;

namespace Bloomberg.Util
{
    /// <summary>
    /// Chooses the appSettings that ConfigurationManager reads within a scope. With null, the only
    /// call the adaptor makes, the program's own appSettings stay in force.
    /// </summary>
    public static class AppSettingsWrapper
    {
        public static IDisposable Set(String configurationFile)
        {
            if (configurationFile != null)
            {
                throw new NotSupportedException("The stand-in settings library reads the program's own appSettings only.");
            }
            return new Scope();
        }

        private sealed class Scope : IDisposable
        {
            public void Dispose()
            {
            }
        }
    }
}
