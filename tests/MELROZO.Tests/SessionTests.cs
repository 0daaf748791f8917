using System.Linq;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    public class SessionTests : AppRun
    {
        [Fact]
        public void LoginToDashboardOpensTheDashboard()
        {
            LoginToDashboard();
            Assert.Empty(Phone.Crashes);
        }
    }
}
