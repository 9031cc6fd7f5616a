/*
 * Checks that UsersName equals Environment.UserName, the login name without its domain.
 */
using Xunit;

namespace elmenix.Tests
{
    public class C_User_IdentityTests
    {

        [Fact]
        public void UsersNameIsTheCurrentUserWithoutDomain()
        {

            Assert.Equal(System.Environment.UserName, new C_User_Identity().UsersName);

        }

    }
}
