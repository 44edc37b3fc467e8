/*
 * Checks the launch sequence: a Stopwatch around Launch requires at least five seconds on the
 * splash screen, MainActivity must start before Enter, and Enter's button opens Logo, with back
 * returning to Enter.
 */
using System.Diagnostics;
using Xunit;

namespace mivoTec.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void SplashShowsForFiveSecondsThenEnterOpensLogo()
        {
            var device = Phone.Boot();
            var clock = Stopwatch.StartNew();
            var launch = device.Launch();
            Assert.True(clock.ElapsedMilliseconds >= 5000);
            Assert.True(launch.IndexOf("start mivoTec.MainActivity") < launch.IndexOf("start mivoTec.Enter"));
            Assert.Contains("screen: mivoTec.Enter", launch);
            Assert.Contains("screen: mivoTec.Logo", device.Execute("tap btnEnter"));
            Assert.Contains("screen: mivoTec.Enter", device.Execute("back"));
        }
    }
}
