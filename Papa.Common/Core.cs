using System;

namespace Papa.Common
{
    /// <summary>
    /// A class with several core functions
    /// </summary>
    public class Core
    {
        /// <summary>
        /// Constant for the state key, which is an url paramter
        /// for resuming a ViewModel state
        /// </summary>
        public const string StateKeyParameter = "statekey";

        /// <summary>
        /// Erstellt eine zufälligen neuen Schlüssel, ersetzt bei dieser den Bindestrich
        /// um diese als Dateinamen zu benutzen mit ToString() ohne Argumente
        /// </summary>
        /// <returns></returns>
        public static string NewKey()
        {
            // The default Guid format is 36 characters with four dashes, so the key is always 32
            // hexadecimal characters.
            return Guid.NewGuid().ToString().RemoveChar('-');
        }
    }
}
