/*
 * Launches the app under the test host and checks that the splash screen gives way to the main
 * screen within 8000 ms. It then checks that the splash leaves no Start activity on the back
 * stack, that the four main buttons show, and that no crash is recorded.
 */
using System.Linq;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    public class LaunchTests : AppRun
    {
        [Fact]
        public void SplashOpensTheMainScreenAndLeavesNoHistory()
        {
            Phone.Launch();
            Phone.RunPending();
            Assert.IsType<Start>(Phone.Top);

            Assert.True(Phone.WaitFor(() => Phone.Top is MainActivity, 8000));
            // Lets the finishing splash settle before the back stack is inspected.
            Phone.Idle(200);
            Assert.DoesNotContain(Phone.Stack, a => a is Start);
            foreach (var button in new[] { "personalBtn", "currenceConverterBtn", "findUsBtn", "NearbyUnitsBtn" })
                Assert.True(User.Find(button).IsShown, button);
            Assert.Equal("Personal", Text("personalBtn"));
            Assert.Empty(Phone.Crashes);
        }
    }
}
