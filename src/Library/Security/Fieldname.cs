/*
 * Activation details sit in static strings under Fieldname.ActivationInfo, and all of them start
 * empty; one assignment changes the value for every reader in the process.
 */
using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library.Security
{
    public class Fieldname
    {
        public Fieldname()
        {
        }
        public class ActivationInfo
        {
            public ActivationInfo()
            {
            }
            public static string ROC_NO = "";
            public static string COMPANY_NAME = "";
            public static string AGENT_CODE = "";
            public static string SERIAL_CODE = "";
            public static string LICENSE_KEY = "";
            public static string ACTIVATION_CODE = "";
        }

    }
}
