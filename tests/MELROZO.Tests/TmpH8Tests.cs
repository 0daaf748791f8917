using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    public class TmpH8Tests : AppRun
    {
        [Fact]
        public void Timer()
        {
            LoginToDashboard();
            SessionTimer.Restart();
            Phone.Advance(299000);
            Phone.Idle(300);
            Assert.IsType<DashBoardActivityNew>(Phone.Top);
            Phone.Advance(2000);
            WaitForScreen<LogoutActivity>();
        }
    }
}
