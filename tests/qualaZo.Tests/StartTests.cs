using Xunit;

namespace qualaZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheWindowIsBuiltWithItsFourPages()
        {
            using (WizardHarness wizard = new WizardHarness())
            {
                Assert.Equal("Scheduled Task Wizard", wizard.Form.Text);
                // Before Show all four pages exist. Which ones remain is decided when the window
                // is shown.
                Assert.Equal(new[] { "Common", "Schedule", "Result", "Security" }, wizard.TabNames);
                wizard.Show();
                Assert.True(wizard.Form.Visible);
            }
        }
    }
}
