/*
 * Drives the Set16DigitalOutput form against the shared board at index 0 and checks that the
 * form's checkboxes and the board's outputs agree. Start writes the initial outputs before
 * creating and showing the form. Box looks up a checkbox by name anywhere in the form's control
 * tree, and Outputs reads the 16 bits back.
 */
using System.Windows.Forms;
using PCIe1532_NET;
using Xunit;

// All tests share the one board of the driver stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Set16DigitalOutputTests
    {
        static readonly PCIe1532 board = PCIe1532.OpenBoard(0);

        static Form Start(uint outputs)
        {
            board.SetAllDigitalOutputs(outputs);
            Form form = new Set16DigitalOutput.Set16DigitalOutput();
            form.Show();
            return form;
        }

        static CheckBox Box(Form form, string name)
        {
            // The recursive search reaches nested controls; if no control has the name, the index
            // throws.
            return (CheckBox)form.Controls.Find(name, true)[0];
        }

        static uint Outputs()
        {
            uint outputs = 0;
            board.Get16DigitalOutputsStatus(ref outputs);
            return outputs;
        }

        [Fact]
        public void StartShowsTheOutputsWithOutputMemoryOff()
        {
            // Memory is switched on first, so the rejected off call below shows that the form
            // turned it off.
            board.SetDigitalOutputMemoryOn();
            using (Form form = Start(0x8001))
            {
                for (int i = 0; i < 16; i++)
                {
                    // 0x8001 has only bits 0 and 15 set.
                    Assert.Equal(i == 0 || i == 15, Box(form, "output" + i + "CheckBox").Checked);
                }
                Assert.NotEqual(0, board.Set16DigitalOutputsOff(1));
            }
        }

        [Fact]
        public void CheckBoxSwitchesItsOutputWithOutputMemoryOn()
        {
            using (Form form = Start(0x0001))
            {
                Box(form, "outputMemoryCheckBox").Checked = true;
                Box(form, "output4CheckBox").Checked = true;
                // Checking output 4 adds 0x0010 to the existing 0x0001.
                Assert.Equal(0x0011u, Outputs());
                Box(form, "output4CheckBox").Checked = false;
                Assert.Equal(0x0001u, Outputs());
            }
        }

        [Fact]
        public void WithOutputMemoryOffOnlyTheLastCheckedOutputStaysOn()
        {
            using (Form form = Start(0x0001))
            {
                // With memory off, checking output 6 replaces 0x0001 with 0x0040 and clears box 0;
                // unchecking box 6 leaves the output on and the box checked again.
                Box(form, "output6CheckBox").Checked = true;
                Assert.Equal(0x0040u, Outputs());
                Assert.False(Box(form, "output0CheckBox").Checked);
                Box(form, "output6CheckBox").Checked = false;
                Assert.Equal(0x0040u, Outputs());
                Assert.True(Box(form, "output6CheckBox").Checked);
            }
        }
    }
}
