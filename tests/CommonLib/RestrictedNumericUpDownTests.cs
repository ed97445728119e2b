using System.Threading;
using CommonLib.Controls;
using Xunit;

namespace SrcTutor.Tests.Common
{
    [Collection("CommonLib WinForms")]
    public class RestrictedNumericUpDownTests
    {
        [Theory]
        [InlineData(3, true, 60)]
        [InlineData(60, false, 3)]
        [InlineData(61, true, 61)]
        [InlineData(1, false, 1)]
        public void UpAndDownStepThroughAcceptedValuesOnly(int start, bool up, int expected)
        {
            var context = SynchronizationContext.Current; // a new control installs the WinForms context on this thread
            try
            {
                using (var control = new RestrictedNumericUpDown { AcceptedValues = new[] { 1, 2, 3, 60, 61 }, Value = start })
                {
                    if (up)
                        control.UpButton();
                    else
                        control.DownButton();

                    Assert.Equal(expected, (int)control.Value);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
