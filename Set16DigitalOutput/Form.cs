/*
 * Controls the 16 digital outputs of PCIe1532 board 0 through a grid of checkboxes. Load opens the
 * board, switches output memory off and reads the output status into the checkboxes. Each output
 * checkbox handler passes its bit index to CheckBoxChanged, which sends a one-bit mask to the
 * board and then rereads the status so the checkboxes follow the hardware. The locked flag stops
 * the CheckedChanged events raised during that readback from sending commands back to the board.
 * The memory checkbox switches output memory on or off, and clearing a single output is only sent
 * while it is checked.
 */
using System.Windows.Forms;
using PCIe1532_NET;

namespace Set16DigitalOutput
{
    public partial class Set16DigitalOutput : Form
    {
        /// <summary>
        /// Set by Load; every handler below calls through it.
        /// </summary>
        PCIe1532 board;
        /// <summary>
        /// Element i is the checkbox for output bit i, so array position doubles as the bit number
        /// in the masks.
        /// </summary>
        CheckBox[] outputCheckBoxes;
        /// <summary>
        /// True only while UpdateOutputValues writes Checked, so the CheckedChanged events those
        /// writes raise are ignored instead of re-sending commands and recursing.
        /// </summary>
        bool locked;

        public Set16DigitalOutput()
        {
            InitializeComponent();

            // The order of these assignments must match the bit order, since CheckBoxChanged
            // builds its mask from the array index.
            outputCheckBoxes = new CheckBox[16];
            outputCheckBoxes[0] = output0CheckBox;
            outputCheckBoxes[1] = output1CheckBox;
            outputCheckBoxes[2] = output2CheckBox;
            outputCheckBoxes[3] = output3CheckBox;
            outputCheckBoxes[4] = output4CheckBox;
            outputCheckBoxes[5] = output5CheckBox;
            outputCheckBoxes[6] = output6CheckBox;
            outputCheckBoxes[7] = output7CheckBox;
            outputCheckBoxes[8] = output8CheckBox;
            outputCheckBoxes[9] = output9CheckBox;
            outputCheckBoxes[10] = output10CheckBox;
            outputCheckBoxes[11] = output11CheckBox;
            outputCheckBoxes[12] = output12CheckBox;
            outputCheckBoxes[13] = output13CheckBox;
            outputCheckBoxes[14] = output14CheckBox;
            outputCheckBoxes[15] = output15CheckBox;
        }

        private void Set16DigitalOutput_Load(object sender, System.EventArgs e)
        {
            int error;

            board = PCIe1532.OpenBoard(0);
            if (board == null)
            {
                MessageBox.Show("Error while opening board 0");
                this.Close();
                return;
            }
            // The memory checkbox starts unchecked, so memory is switched off here to make the
            // board agree with it.
            if ((error = board.SetDigitalOutputMemoryOff()) != 0)
            {
                MessageBox.Show("Error while setting output memory to off : " + error.ToString());
                this.Close();
                return;
            }
            // Update output checkbox display
            UpdateOutputValues();
        }

        /// <summary>
        /// Reads all 16 output states in one call and copies bit i to checkbox i, for example
        /// 0x0005 checks outputs 0 and 2 and clears the rest. On a failed read it returns before
        /// touching locked or any checkbox.
        /// </summary>
        void UpdateOutputValues()
        {
            uint outputValues = 0;
            int error;

            if ((error = board.Get16DigitalOutputsStatus(ref outputValues)) != 0)
            {
                MessageBox.Show("Error while getting status of the 16 digital outputs : " + error.ToString());
                return;
            }
            locked = true;
            for (int i = 0; i < 16; i++)
            {
                // Masking with 1 << i leaves either 0 or the mask itself, so equality with the
                // mask means the bit is set.
                if ((outputValues & (1 << i)) == (1 << i))
                {
                    outputCheckBoxes[i].Checked = true;
                }
                else
                {
                    outputCheckBoxes[i].Checked = false;
                }
            }
            locked = false;
        }

        /// <summary>
        /// Handles a user change of output index 0 to 15; the mask is 1 &lt;&lt; index, so index 3
        /// sends 8.
        /// </summary>
        void CheckBoxChanged(int index)
        {
            int error;

            if (!locked)
            {
                if (outputCheckBoxes[index].Checked)
                {
                    if ((error = board.Set16DigitalOutputsOn((uint)(1 << index))) != 0)
                    {
                        MessageBox.Show("Error while setting 16 digital outputs to on : " + error.ToString());
                    }
                }
                else
                {
                    // With memory off no clear is sent, and the readback below resets the checkbox
                    // to whatever the board reports for that output.
                    if (outputMemoryCheckBox.Checked)
                    {
                        if ((error = board.Set16DigitalOutputsOff((uint)(1 << index))) != 0)
                        {
                            MessageBox.Show("Error while setting 16 digital outputs to off : " + error.ToString());
                        }
                    }
                }
                // Runs after both success and failure, so the checkboxes end up showing the
                // board's reported state rather than the click.
                UpdateOutputValues();
            }
        }

        /// <summary>
        /// Each of the 16 handlers passes the fixed index of its own checkbox.
        /// </summary>
        private void output0CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(0);
        }

        private void output1CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(1);
        }

        private void output2CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(2);
        }

        private void output3CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(3);
        }

        private void output4CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(4);
        }

        private void output5CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(5);
        }

        private void output6CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(6);
        }

        private void output7CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(7);
        }

        private void output8CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(8);
        }

        private void output9CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(9);
        }

        private void output10CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(10);
        }

        private void output11CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(11);
        }

        private void output12CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(12);
        }

        private void output13CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(13);
        }

        private void output14CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(14);
        }

        private void output15CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBoxChanged(15);
        }

        /// <summary>
        /// Does not reread the outputs; on a failed call the checkbox keeps its new state.
        /// </summary>
        private void outputMemoryCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            int error;

            if (outputMemoryCheckBox.Checked)
            {
                if ((error = board.SetDigitalOutputMemoryOn()) != 0)
                {
                    MessageBox.Show("Error while setting digital output memory to on : " + error.ToString());
                    return;
                }
            }
            else
            {
                if ((error = board.SetDigitalOutputMemoryOff()) != 0)
                {
                    MessageBox.Show("Error while setting digital output memory to off : " + error.ToString());
                }
            }
        }
    }
}
