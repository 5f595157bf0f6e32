/*
 * Tests that iniciarbuscacam returns false without a camera and leaves no form with its
 * loading-prompt title open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PelveRixTests
    {
        [Fact]
        public void WithNoCameraTheSearchFailsAndItsPromptIsGone()
        {
            PelveRix.Controller_camera camera = new PelveRix.Controller_camera();
            Assert.False(camera.iniciarbuscacam());
            // Checked after the call returns, so the prompt must already be closed by then.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "Carregando dados da camera");
        }
    }
}
