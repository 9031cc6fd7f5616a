/*
 * Captures the current Windows identity once at construction and exposes its account name without
 * the domain part.
 */
namespace elmenix
{
    public class C_User_Identity
    {

        private System.Security.Principal.WindowsIdentity _userIdentity;

        public C_User_Identity()
        {

            _userIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();

        }

        public string UsersName
        {

            get
            {

                string[] sUserNameArray = Microsoft.VisualBasic.Strings.Split(_userIdentity.Name, "\\");

                // The last piece after splitting on backslashes is returned, so a name with no
                // backslash comes back whole.
                return sUserNameArray[sUserNameArray.GetUpperBound(0)];

            }

        }

    }
}
