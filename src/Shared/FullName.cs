/*
 * Splits a full-name string into first and last parts. Create looks for a comma past index 0: if
 * there is one, FullName_En_US reads "Last, First"; otherwise FullName_He_IL reads "First Last",
 * split at the first space. Each subclass constructor fills the protected fields, and the base
 * class exposes them as read-write properties.
 */
namespace PredictTestResource.Shared
{
    public abstract class FullName
    {
        protected string m_FirstName;
        protected string m_LastName;

        public static FullName Create(string i_FullName)
        {
            // Checks if the given formatted string uses a coma (',') as seperator
            int seperatorIndex = i_FullName.IndexOf(",");

            // Detected English-format string
            if (seperatorIndex > 0)
            {
                // Example: "X, Y" has its comma at index 1, so this branch runs.
                return new FullName_En_US(i_FullName);
            }
            // We have just an hebrew-format string
            else
            {
                // A comma at index 0, as in ",X", also lands here because the test is > 0.
                return new FullName_He_IL(i_FullName);
            }
        }

        public string FirstName
        {
            get
            {
                return m_FirstName;
            }
            set
            {
                m_FirstName = value;
            }
        }

        public string LastName
        {
            get
            {
                return m_LastName;
            }
            set
            {
                m_LastName = value;
            }
        }
    }

    public class FullName_En_US : FullName
    {
        public FullName_En_US(string i_FullName)
        {
            // Will look for the seperating coma
            int seperatorIndex = i_FullName.IndexOf(",");
            if (seperatorIndex > 0)
            {
                // The last name keeps any spaces before the comma; only the first name is trimmed.
                // Example: "X , Y" gives last "X " and first "Y".
                m_LastName = i_FullName.Substring(0, seperatorIndex);
                m_FirstName = i_FullName.Substring((seperatorIndex + 1)).Trim();
            }
            else
            {
                m_LastName = i_FullName;
                m_FirstName = string.Empty;
            }
        }
    }

    public class FullName_He_IL : FullName
    {
        public FullName_He_IL(string i_FullName)
        {
            // Will look for the seperating string
            int seperatorIndex = i_FullName.IndexOf(" ");
            // A leading space at index 0 fails this test, so the whole untrimmed string becomes
            // the last name.
            if (seperatorIndex > 0)
            {
                // Only the first space splits the string: "A B C" gives first "A" and last "B C".
                m_FirstName = i_FullName.Substring(0, seperatorIndex).Trim();
                m_LastName = i_FullName.Substring(seperatorIndex + 1).Trim();
            }
            else
            {
                // There is no seperating string. Just a last name then!
                m_LastName = i_FullName;
                m_FirstName = "";
            }
        }
    }

}
