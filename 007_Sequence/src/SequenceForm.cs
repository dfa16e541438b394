/*
 * Configures, starts, monitors and stops a sequence acquisition on an eight-channel analog input
 * device, using a web service proxy at port 5555 for control and a DataClient on port 8989 for the
 * data stream. startButton_Click turns the channel, trigger and data-frame controls into bit masks
 * and gains, sets sequenceSize and dataFormat, and can open a RAW file whose header it writes
 * itself. It then creates the DataClient and starts the sequence. Each received packet is decoded
 * into _values and _addValues, which a 10 ms display timer formats. A status timer polls the
 * device and calls releaseSample when the sequence ends or fails, and the stop flag makes the
 * display timer clear the shared state once. A menu command turns a RAW file back into one or more
 * CSV files.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.IO;
using System.Threading;
using Sequence.MSXE360xWeb;


namespace Sequence
{
    public partial class SequenceForm : Form
    {
        /// <summary>
        /// Connection and coupling codes equal the combo box item indexes: connection items are
        /// "SE" then "DIFF", coupling items are "AC" then "DC", so index 1 means DC.
        /// </summary>
        private const byte SEQUENCE_ANALOG_INPUT_CONNECTION_SE = 0;
        private const byte SEQUENCE_ANALOG_INPUT_CONNECTION_DIFF = 1;
        private const byte SEQUENCE_ANALOG_INPUT_COUPLING_DC = 1;

        /// <summary>
        /// Per-channel control arrays, indexed 0 to 7 by channel number, so the loops in start and
        /// load can reach each channel's controls by index instead of by field name.
        /// </summary>
        private CheckBox[] _channelSelectionCheckBox;
        private ComboBox[] _channelGainComboBox;
        private ComboBox[] _channelConnectionComboBox;
        private ComboBox[] _channelCouplingComboBox;
        private CheckBox[] _channelIcpCheckBox;
        /// <summary>
        /// Sample rates, index-aligned with the frequency combo box items.
        /// </summary>
        private double[] _availableFrequencies;
        /// <summary>
        /// Data receiver created anew on each start and closed in releaseSample.
        /// </summary>
        private DataClient _client;

        /// <summary>
        /// Filled in startButton_Click from the selection boxes. The packet handler and display
        /// timer read it to decide which words to decode and which channels to show.
        /// </summary>
        private bool[] _channelActivated;       // bool value to set if the channel (i) is activated or not

        /// <summary>
        /// Counted in 32-bit words and multiplied by 4 for bytes. The timestamp adds 2 words, the
        /// counter and trigger status 1 each, and each enabled channel 1. Example: timestamp plus
        /// three channels gives 5 words, or 20 bytes per sequence.
        /// </summary>
        private int sequenceSize;               // Size of one sequence 
                                                //(=hardware trigger status(1 is defined)+ sequence number(1 is defined)+ number of channel activated * value returned by channel ( 1 is defined))


        private double[] _values;								// Contains the value of each activated channel      
        /// <summary>
        /// Four slots, filled in this order when present: two timestamp words, then the sequence
        /// counter, then the hardware trigger status. Unused slots keep their old value.
        /// </summary>
        private ulong[] _addValues;								// Contains the additional data frame values

        /// <summary>
        /// RAW file writer. It is opened in startButton_Click, passed to the DataClient, and closed
        /// by releaseSample or by the start error paths.
        /// </summary>
        private BinaryWriter _writer;
        /// <summary>
        /// Used only by the RAW to CSV conversion.
        /// </summary>
        private BinaryReader _reader;
        private System.Int32[] _gain;							// Gain of each activated channel

        /// <summary>
        /// Data-frame bit mask sent to the device: bit 0 timestamp, bit 2 sequence counter, bit 3
        /// hardware trigger status. The packet handler, display timer and RAW header use the same
        /// bits.
        /// </summary>
        private ulong dataFormat;
        /// <summary>
        /// Rebuilt on each start. The packet handler passes bit j to GetVoltValue to pick the
        /// single-ended or differential range for channel j.
        /// </summary>
        private ulong sequenceAnalogInputConnection;    // Bit n set: channel n is connected differential
        /// <summary>
        /// Set when the sequence is stopped or has ended. The next display timer tick does one last
        /// refresh, clears the values and resets this flag.
        /// </summary>
        private bool stop;
        /// <summary>
        /// Counts sequences, not network packets: each packet adds its byte count divided by the
        /// bytes per sequence.
        /// </summary>
        private int packetCount;

        /// <summary>
        /// Set once a RAW file has been opened. releaseSample closes the writer only when this is
        /// true.
        /// </summary>
        private bool saveData;
        /// <summary>
        /// Sequences per transfer, set from the requested count and capped at 2048. It sizes the
        /// DataClient's first buffer argument.
        /// </summary>
        private ulong sequenceBeforeTransfer;

        /// <summary>
        /// The control arrays are filled after InitializeComponent because the designer fields are
        /// still null before it runs.
        /// </summary>
        public SequenceForm()
        {
            InitializeComponent();

            _channelSelectionCheckBox = new CheckBox[8];
            _channelSelectionCheckBox[0] = channelSelectionCheckBox0;
            _channelSelectionCheckBox[1] = channelSelectionCheckBox1;
            _channelSelectionCheckBox[2] = channelSelectionCheckBox2;
            _channelSelectionCheckBox[3] = channelSelectionCheckBox3;
            _channelSelectionCheckBox[4] = channelSelectionCheckBox4;
            _channelSelectionCheckBox[5] = channelSelectionCheckBox5;
            _channelSelectionCheckBox[6] = channelSelectionCheckBox6;
            _channelSelectionCheckBox[7] = channelSelectionCheckBox7;

            _channelGainComboBox = new ComboBox[8];
            _channelGainComboBox[0] = gainComboBox0;
            _channelGainComboBox[1] = gainComboBox1;
            _channelGainComboBox[2] = gainComboBox2;
            _channelGainComboBox[3] = gainComboBox3;
            _channelGainComboBox[4] = gainComboBox4;
            _channelGainComboBox[5] = gainComboBox5;
            _channelGainComboBox[6] = gainComboBox6;
            _channelGainComboBox[7] = gainComboBox7;

            _channelConnectionComboBox = new ComboBox[8];
            _channelConnectionComboBox[0] = connectionComboBox0;
            _channelConnectionComboBox[1] = connectionComboBox1;
            _channelConnectionComboBox[2] = connectionComboBox2;
            _channelConnectionComboBox[3] = connectionComboBox3;
            _channelConnectionComboBox[4] = connectionComboBox4;
            _channelConnectionComboBox[5] = connectionComboBox5;
            _channelConnectionComboBox[6] = connectionComboBox6;
            _channelConnectionComboBox[7] = connectionComboBox7;

            _channelCouplingComboBox = new ComboBox[8];
            _channelCouplingComboBox[0] = couplingComboBox0;
            _channelCouplingComboBox[1] = couplingComboBox1;
            _channelCouplingComboBox[2] = couplingComboBox2;
            _channelCouplingComboBox[3] = couplingComboBox3;
            _channelCouplingComboBox[4] = couplingComboBox4;
            _channelCouplingComboBox[5] = couplingComboBox5;
            _channelCouplingComboBox[6] = couplingComboBox6;
            _channelCouplingComboBox[7] = couplingComboBox7;

            _channelIcpCheckBox = new CheckBox[8];
            _channelIcpCheckBox[0] = icpCheckBox0;
            _channelIcpCheckBox[1] = icpCheckBox1;
            _channelIcpCheckBox[2] = icpCheckBox2;
            _channelIcpCheckBox[3] = icpCheckBox3;
            _channelIcpCheckBox[4] = icpCheckBox4;
            _channelIcpCheckBox[5] = icpCheckBox5;
            _channelIcpCheckBox[6] = icpCheckBox6;
            _channelIcpCheckBox[7] = icpCheckBox7;

            // Index-aligned with the frequency combo box items, which show these values to two
            // decimals; the value sent to the device comes from this array, not from the item text.
            _availableFrequencies = new double[] {
                1000, 1280, 1562.5, 1600, 1666.67, 2000, 2500, 3125, 3200, 
                3333.33, 4000, 5000, 6250, 6400, 6666.67, 8000, 10000, 12500, 
                12800, 13333.33, 16000, 16666.67, 20000, 25000, 32000, 33333.33, 
                40000, 50000, 64000, 66666.67, 80000, 100000, 128000
            };

            // Working buffers: eight channel slots and four extra-word slots, matching the fixed
            // channel count and the maximum of four extra words.
            _channelActivated = new bool[8];
            _addValues = new ulong[4];
            _values = new double[8];
            _gain = new int[8];
            packetCount = 0;
            saveData = false;
            sequenceSize = 0;
            stop = false;
        }

        /// <summary>
        /// Restores the four IP octets from the user settings, then selects defaults. Setting an
        /// "all" combo box's index fires its handler, which copies the index to the eight
        /// per-channel boxes. The loop below sets each channel explicitly anyway, so the defaults
        /// do not depend on whether those events fire. The hardware trigger group stays disabled
        /// until its checkbox is ticked.
        /// </summary>
        private void SequenceForm_Load(object sender, EventArgs e)
        {
            ipTextBox0.Text = Properties.Settings.Default.ip0;
            ipTextBox1.Text = Properties.Settings.Default.ip1;
            ipTextBox2.Text = Properties.Settings.Default.ip2;
            ipTextBox3.Text = Properties.Settings.Default.ip3;

            allChannelsCheckBox.Checked = true;
            allGainComboBox.SelectedIndex = 0;
            allConnectionComboBox.SelectedIndex = 0;
            allConnectionComboBox.SelectedIndex = 0;
            allCouplingComboBox.SelectedIndex = 0;

            hardwareTriggerGroupBox.Enabled = false;

            for (int i = 0; i < 8; i++)
            {
                _channelSelectionCheckBox[i].Checked = true;
                _channelGainComboBox[i].SelectedIndex = 0;
                _channelConnectionComboBox[i].SelectedIndex = 0;
                _channelCouplingComboBox[i].SelectedIndex = 0;
            }
            // Index 0 selects 1000 Hz. startButton_Click reads _availableFrequencies at this
            // index, so a valid selection must exist before a start.
            frequencyComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the octets as typed, valid or not. They are checked only when an address is built
        /// from them.
        /// </summary>
        private void SequenceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.ip0 = ipTextBox0.Text;
            Properties.Settings.Default.ip1 = ipTextBox1.Text;
            Properties.Settings.Default.ip2 = ipTextBox2.Text;
            Properties.Settings.Default.ip3 = ipTextBox3.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Validates the address and builds every device parameter from the controls. It can open a
        /// RAW file and write its header, then releases any earlier sequence and creates the
        /// DataClient before asking the device to start. Only after the start succeeds does it
        /// dispose the proxy, start both timers and lock the configuration controls. Each failure
        /// path returns early with a message.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            IPAddress ipAddress;
            string addr;
            MSXE360x sampleMSXE360x = null;
            ulong sequenceAnalogInputEnable = 0;
            ulong sequenceAnalogInputCoupling = 0;
            ulong sequenceAnalogInputIcp = 0;
            double sequenceFrequency = 0;
            ulong nbrOfSequence = 0;
            ulong triggerEnable = 0;
            ulong hardwareTriggerDetection = 0;
            ulong hardwareTriggerCount = 0;
            int sysErrno = 0;
            unsignedLong8FixedArrayParam sequenceAnalogInputGain = new unsignedLong8FixedArrayParam();
            unsignedLong8FixedArrayParam rawData = new unsignedLong8FixedArrayParam();
            int errorCode = 0;

            // IP address check
            addr = ipTextBox0.Text + "." + ipTextBox1.Text + "." + ipTextBox2.Text + "." + ipTextBox3.Text;

            // A blank octet gives a string such as "192..1.2", which TryParse rejects.
            if (!IPAddress.TryParse(addr, out ipAddress))
            {
                MessageBox.Show("Invalid ip address.");
                return;
            }

            // msxe360x object instanciation
            sampleMSXE360x = new MSXE360x();
            // Control goes through the web service on port 5555, and each call waits at most 2000
            // ms.
            sampleMSXE360x.Url = "http://" + addr + ":5555";
            sampleMSXE360x.Timeout = 2000;

            // Eight gain slots, one per channel, are always sent. Disabled channels get 0 in the
            // loop below.
            sequenceAnalogInputGain.ulValue = new ulong[8];
            rawData.ulValue = new ulong[8];
            displayTextBox.Text = "";
            // Per-run counters and the connection mask are reset here because the loops below only
            // add to them.
            packetCount = 0;
            sequenceSize = 0;
            sequenceAnalogInputConnection = 0;

            // dataFormat and sequenceSize are built together in a fixed order: timestamp, counter,
            // trigger status. The packet handler, display and CSV conversion read the extra words
            // in the same order.
            dataFormat = 0;
            if (timestampDataFrameCheckBox.Checked)
            {
                sequenceSize += 2;
                dataFormat |= 1;
            }
            if (SequenceCounterDataFrameCheckBox.Checked)
            {
                sequenceSize++;
                dataFormat |= 4;
            }
            if (hardwareTriggerDataFrameCheckBox.Checked)
            {
                sequenceSize++;
                dataFormat |= 8;
            }

            for (int i = 0; i < 8; i++)
            {
                if (_channelSelectionCheckBox[i].Checked != true)
                {
                    _channelActivated[i] = false;
                    sequenceAnalogInputGain.ulValue[i] = 0;
                }
                else
                {
                    // Sets bit i of the enable mask. Example: channels 0 and 2 selected gives 1 +
                    // 4 = 5. Coupling, connection and ICP masks are built the same way, but only
                    // for enabled channels.
                    sequenceAnalogInputEnable += (ulong)(1 << i);
                    _channelActivated[i] = true;
                    sequenceSize++;

                    if (_channelCouplingComboBox[i].SelectedIndex == SEQUENCE_ANALOG_INPUT_COUPLING_DC)
                    {
                        sequenceAnalogInputCoupling += (ulong)(1 << i);
                    }
                    if (_channelConnectionComboBox[i].SelectedIndex == SEQUENCE_ANALOG_INPUT_CONNECTION_DIFF)
                    {
                        sequenceAnalogInputConnection += (ulong)(1 << i);
                    }

                    // Item index 0, 1 or 2 maps to gain 1, 10 or 100. The same value goes to the
                    // device and into _gain, which is used for volt conversion and the RAW header.
                    // Any other index leaves both unchanged.
                    switch (_channelGainComboBox[i].SelectedIndex)
                    {
                        case 0:
                            sequenceAnalogInputGain.ulValue[i] = 1;
                            _gain[i] = 1;
                            break;
                        case 1:
                            sequenceAnalogInputGain.ulValue[i] = 10;
                            _gain[i] = 10;
                            break;
                        case 2:
                            sequenceAnalogInputGain.ulValue[i] = 100;
                            _gain[i] = 100;
                            break;
                    }
                    if (_channelIcpCheckBox[i].Checked)
                    {
                        sequenceAnalogInputIcp += (ulong)(1 << i);
                    }
                }
            }

            // RAW File creation
            if (saveDataCheckBox.Checked)
            {
                // Cancelling the dialog aborts the whole start with a message.
                SaveFileDialog fileOpenDialog = new SaveFileDialog();
                fileOpenDialog.Filter = "raw files (*raw)|*.raw|All files (*.*)|*.*";
                if (fileOpenDialog.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("Problem when opening file");
                    return;
                }

                try
                {
                    // Closes any writer left open by an earlier run before a new file is created.
                    if (_writer != null)
                    {
                        _writer.Close();
                        _writer = null;
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Failed to free writer, error : " + ex.ToString());
                    return;
                }

                // FileMode.Create truncates an existing file of the same name.
                FileStream fs = new FileStream(fileOpenDialog.FileName, FileMode.Create);
                try
                {
                    _writer = new BinaryWriter(fs);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Failed to create writer, error : " + ex.ToString());
                    return;
                }

                // RAW header: an 8-byte enable mask, an 8-byte dataFormat, then one 4-byte Int32
                // gain per enabled channel in channel order. Example: three channels give 16 + 12
                // = 28 header bytes. The CSV conversion reads exactly this layout.
                _writer.Write(sequenceAnalogInputEnable);
                _writer.Write(dataFormat);
                for (int i = 0; i < 8; i++)         // we write the gain of each activated channel
                {
                    if ((sequenceAnalogInputEnable >> i & 1) == 1)
                    {
                        _writer.Write(_gain[i]);
                    }
                }
                saveData = true;
            }

            // The rate sent to the device comes from the array at the combo box index, not from
            // the item text.
            sequenceFrequency = _availableFrequencies[frequencyComboBox.SelectedIndex];

            // number of sequence to acquire
            try
            {
                // Convert.ToUInt32 throws on non-numeric or out-of-range text, and the catch below
                // reports it. A value of 0 requests continuous acquisition, as the label says.
                nbrOfSequence = Convert.ToUInt32(nbrOfSequenceTextBox.Text);

                // Continuous runs, and runs whose total word count exceeds 2048, use 2048
                // sequences per transfer. Shorter runs transfer all at once. Example: 100
                // sequences of 5 words is 500 words, so the value is 100. 1000 sequences of 5
                // words is 5000 words, so the value is 2048.
                if ((nbrOfSequence == 0) || (nbrOfSequence * (ulong)sequenceSize > 2048))
                {
                    sequenceBeforeTransfer = 2048;
                }
                else
                {
                    sequenceBeforeTransfer = nbrOfSequence;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid number of sequence : " + ex.Message);
                return;
            }

            // Trigger bits: 1 enables the hardware trigger, 2 the software trigger. Both may be
            // set.
            if (hardwareTriggerCheckBox.Checked)
            {
                triggerEnable |= 1; // 0x00000001                        
            }
            if (SoftwareTriggerCheckBox.Checked)
            {
                triggerEnable |= 2; // 0x00000002              
            }
            if (hardwareTriggerCheckBox.Checked)
            {
                try
                {
                    // The count must be 1 to 65535. Text that fails to parse, or falls outside
                    // that range, aborts the start.
                    hardwareTriggerCount = Convert.ToUInt32(hardwareTriggerCountTextBox.Text);
                    if ((hardwareTriggerCount < 1) || (hardwareTriggerCount > 65535))
                    {
                        MessageBox.Show("Invalid hardware trigger count (1 to 65535)");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid hardware trigger count : " + ex.Message);
                    return;
                }

                // hardware trigger edge detection
                if (risingEdgeHardwareTrigger.Checked)
                {
                    hardwareTriggerDetection |= 0x00000001;
                }
                if (fallingEdgeHardwareTrigger.Checked)
                {
                    hardwareTriggerDetection |= 0x00000002;
                }
            }

            // Release a previous sequence if it was started
            try
            {
                // Clears any sequence still running on the device before a new one is configured.
                // Only an exception aborts here; errorCode is overwritten by the start call below.
                errorCode = sampleMSXE360x.AnalogInputStopAndReleaseSequence(out sysErrno);
            }
            catch (Exception ex)
            {
                MessageBox.Show("AnalogInputStopAndReleaseSequence error : " + ex.Message);
                if (_writer != null)
                {
                    _writer.Close();
                    _writer = null;
                }
                displayTimer.Stop();
                return;
            }

            // Buffer sizes are in bytes: sequences per transfer × words per sequence × 4, and the
            // total sequence count × words × 4, which is 0 for continuous runs. Example: 100
            // sequences of 5 words gives 2000 for both. The writer is null when no RAW file is
            // saved. The client is listening before the device is told to start.
            _client = new DataClient(addr, 8989, (int)sequenceBeforeTransfer * sequenceSize * 4, (int)nbrOfSequence * sequenceSize * 4, _writer);
            _client.packetReceived += new DataClient.PacketReceivedEventHandler(_client_packetReceived);
            _client.StartListening();

            // Sequence configuration and start
            try
            {
                // The masks, rate, gains, ICP, trigger settings, data format, coupling and
                // connection are sent in one call. The other parameters are passed as 0.
                errorCode = sampleMSXE360x.AnalogInputInitAndStartSequence(sequenceAnalogInputEnable, nbrOfSequence, 0,
                    sequenceFrequency, sequenceAnalogInputGain, sequenceAnalogInputIcp, triggerEnable, 0,
                    hardwareTriggerDetection, hardwareTriggerCount, 0, dataFormat, sequenceAnalogInputCoupling,
                    sequenceAnalogInputConnection, 0, 0, 0, 0, 0, 0, out sysErrno);
            }
            catch (Exception ex)
            {
                MessageBox.Show("AnalogInputInitAndStartSequence error : " + ex.Message);
                if (_writer != null)
                {
                    _writer.Close();
                    _writer = null;
                }
                displayTimer.Stop();
                return;
            }

            // The device can also report failure through its return code and syserrno, without an
            // exception.
            if ((errorCode != 0) || (sysErrno != 0))
            {
                MessageBox.Show("AnalogInputInitAndStartSequence error : " + errorCode.ToString() + " syserrno : " + sysErrno.ToString());
                // Closes the data client and the RAW file opened for this run.
                releaseSample();
                return;
            }

            // Each later device call (status poll, stop) creates its own proxy, so this one is
            // disposed once the start has succeeded.
            sampleMSXE360x.Dispose();

            // Used to check the sequence status periodically
            sequenceStatusTimer.Start();

            // Redraws the latest decoded values every 10 ms, the interval set in the designer.
            displayTimer.Start();
            progressBar.Visible = true;
            // The configuration controls stay locked while the sequence runs. releaseSample
            // unlocks them.
            channelGroupBox.Enabled = false;
            sequenceConfigurationGroupBox.Enabled = false;
            triggerGroupBox.Enabled = false;
            DataFrameConfigurationGroupBox.Enabled = false;
            ipTextBox0.Enabled = false;
            ipTextBox1.Enabled = false;
            ipTextBox2.Enabled = false;
            ipTextBox3.Enabled = false;
            stopButton.Enabled = true;
            startButton.Enabled = false;
        }

        /// <summary>
        /// Picks the full-scale voltage from gain and connection: single-ended 10, 1 or 0.1,
        /// differential 5, 0.5 or 0.05. It then subtracts 8388607 from the raw value and scales.
        /// Example: raw 12582911 at gain 1 single-ended gives 10 × 4194304 / 8388607 ≈ 5.0 V. Raw
        /// 8388607 gives 0 V. Any other gain leaves ai at 0, so the result is 0.
        /// </summary>
        private double GetVoltValue(double rawValue, int gain, byte connectionType)
        {
            Double ai = 0;

            switch (gain)
            {
                case 1:
                    if (connectionType == SEQUENCE_ANALOG_INPUT_CONNECTION_SE)
                    {
                        ai = 10;
                    }
                    else
                    {
                        ai = 5;
                    }
                    break;
                case 10:
                    if (connectionType == SEQUENCE_ANALOG_INPUT_CONNECTION_SE)
                    {
                        ai = 1;
                    }
                    else
                    {
                        ai = 0.5;
                    }
                    break;
                case 100:
                    if (connectionType == SEQUENCE_ANALOG_INPUT_CONNECTION_SE)
                    {
                        ai = 0.1;
                    }
                    else
                    {
                        ai = 0.05;
                    }
                    break;
                default:
                    break;
            }
            rawValue -= 8388607;
            return (ai * rawValue / 8388607.0);
        }

        /// <summary>
        /// Decodes only the last sequence in each packet. Example: 2000 bytes with 5-word sequences
        /// starts i at 1980 and adds 100 to packetCount. Words are four little-endian bytes: the
        /// extra words come first in dataFormat bit order, then one word per enabled channel.
        /// </summary>
        private void _client_packetReceived(object sender, DataClientEventArgs e)
        {
            ulong cpt = 0;
            // OFFSET lets the channel word be assembled from bytes i+3, i+2, i+1 and i, the same
            // little-endian order used for the extra words.
            const int OFFSET = 2;
            int i = e.dataCount - sequenceSize * 4;
            packetCount += (e.dataCount / (sequenceSize * 4));

            if ((dataFormat & (1 << 0)) != 0)
            {
                // The timestamp takes two consecutive words, held in slots 0 and 1.
                _addValues[cpt++] = (ulong)((e.data[i + 3] << 24) | (e.data[i + 2] << 16) | (e.data[i + 1] << 8) | (e.data[i + 0]));
                i += 4;
                _addValues[cpt++] = (ulong)((e.data[i + 3] << 24) | (e.data[i + 2] << 16) | (e.data[i + 1] << 8) | (e.data[i + 0]));
                i += 4;
            }
            if ((dataFormat & (1 << 2)) != 0)
            {
                _addValues[cpt++] = (ulong)((e.data[i + 3] << 24) | (e.data[i + 2] << 16) | (e.data[i + 1] << 8) | (e.data[i + 0]));
                i += 4;
            }
            if ((dataFormat & (1 << 3)) != 0)
            {
                _addValues[cpt++] = (ulong)((e.data[i + 3] << 24) | (e.data[i + 2] << 16) | (e.data[i + 1] << 8) | (e.data[i + 0]));
                i += 4;
            }

            // Disabled channels are set to 0 and do not advance i, since the device sends words
            // only for enabled channels. Bit j of the connection mask selects the range used in
            // GetVoltValue.
            for (int j = 0; j < 8; j++)
            {
                if (_channelActivated[j])
                {
                    _values[j] = GetVoltValue(
                        ((e.data[OFFSET + 1 + i] << 24) |
                        (e.data[OFFSET + i] << 16) |
                        (e.data[1 + i] << 8) | (e.data[i])), _gain[j], (byte)(sequenceAnalogInputConnection >> j & 1));
                    i += 4;
                }
                else
                {
                    _values[j] = 0;
                }
            }
        }

        /// <summary>
        /// Ends a run on the PC side. It closes the data client, stops status polling, unlocks the
        /// controls and closes the RAW writer. It is called after a stop, after the device reports
        /// the end, and on start or status errors. The display timer is not stopped here; the stop
        /// flag ends it on its next tick.
        /// </summary>
        private void releaseSample()
        {

            if (_client != null)
            {
                _client.Close();
            }

            sequenceSize = 0;
            statusLabel.Text = "";
            sequenceStatusTimer.Stop();

            channelGroupBox.Enabled = true;
            sequenceConfigurationGroupBox.Enabled = true;
            triggerGroupBox.Enabled = true;
            DataFrameConfigurationGroupBox.Enabled = true;
            ipTextBox0.Enabled = true;
            ipTextBox1.Enabled = true;
            ipTextBox2.Enabled = true;
            ipTextBox3.Enabled = true;
            progressBar.Visible = false;
            packetCountToolStripStatusLabel.Text = "";
            startButton.Enabled = true;
            stopButton.Enabled = false;

            if (saveData && (_writer != null))
            {
                try
                {
                    _writer.Close();
                    _writer = null;
                }
                catch (System.Exception)
                {
                    MessageBox.Show("Failed to close writer");
                }
            }
        }




        /// <summary>
        /// Asks the device to stop and release the sequence. Only if the call succeeds with zero
        /// codes are the local resources released. On any failure the run stays locked so the user
        /// can retry.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            IPAddress ipAddress;
            string addr;
            MSXE360x sampleMSXE360x = null;
            int sysErrno = 0;
            int errorCode = 0;

            addr = ipTextBox0.Text + "." + ipTextBox1.Text + "." + ipTextBox2.Text + "." + ipTextBox3.Text;

            if (!IPAddress.TryParse(addr, out ipAddress))
            {
                MessageBox.Show("Invalid ip address.");
                return;
            }

            // msxe360x object instanciation
            sampleMSXE360x = new MSXE360x();
            sampleMSXE360x.Url = "http://" + addr + ":5555";
            sampleMSXE360x.Timeout = 2000;

            try
            {
                errorCode = sampleMSXE360x.AnalogInputStopAndReleaseSequence(out sysErrno);
            }
            catch (Exception ex)
            {
                MessageBox.Show("AnalogInputStopAndReleaseSequence error : " + ex.Message);
                return;
            }

            if ((errorCode != 0) || (sysErrno != 0))
            {
                MessageBox.Show("AnalogInputStopAndReleaseSequence error : " + errorCode.ToString() + " syserrno : " + sysErrno.ToString());
                return;
            }

            releaseSample();
            statusLabel.Text = "Sequence stopped.";
            statusLabel.ForeColor = Color.Green;
            sampleMSXE360x.Dispose();
            // The next display timer tick does the final refresh and clears the shared values.
            stop = true;
        }


        /// <summary>
        /// Rebuilds the whole text box on each tick from the latest decoded values. Extra words
        /// come first, then a blank line, then channels 0 to 3 on one row and 4 to 7 on the next.
        /// Example: channel 1 at 5.0 V shows as "channel 1 = 05.00 V", and a disabled channel shows
        /// "-".
        /// </summary>
        private void displayTimer_Tick(object sender, EventArgs e)
        {
            ulong cpt = 0;
            string valueToDisplay = "";
            ulong i;
            int j, k;


            if ((dataFormat & (1 << 0)) != 0)
            {
                // D6 pads the second timestamp word to six digits; 123 becomes "000123".
                valueToDisplay = "ts = " + _addValues[cpt] + " tus = " + _addValues[cpt + 1].ToString("D6") + Environment.NewLine;
                cpt += 2;
            }
            if ((dataFormat & (1 << 2)) != 0)
            {
                valueToDisplay += "sequence counter = " + String.Format("{0:0}", _addValues[cpt]) + Environment.NewLine;
                cpt++;
            }
            if ((dataFormat & (1 << 3)) != 0)
            {
                valueToDisplay += "hardware trigger status = " + _addValues[cpt] + Environment.NewLine;
                cpt++;
            }
            if (valueToDisplay != "")
            {
                valueToDisplay += Environment.NewLine;
            }


            for (i = 0; i < 8; i++)
            {
                valueToDisplay = valueToDisplay + "channel " + i + " = ";
                if (_channelActivated[i])
                {
                    valueToDisplay = valueToDisplay + _values[i].ToString("00.00") + " V" + "\t";
                }
                else
                {
                    valueToDisplay = valueToDisplay + "-" + "\t";
                }
                if (i == 3)
                {
                    valueToDisplay += Environment.NewLine + Environment.NewLine;
                }
            }
            displayTextBox.Text = valueToDisplay;
            packetCountToolStripStatusLabel.Text = "Number of sequences received: " + packetCount.ToString();
            // After one last refresh the timer stops itself. It zeroes the buffers and resets
            // sequenceSize and stop so the next run starts from clean state.
            if (stop)
            {
                displayTimer.Stop();

                for (j = 0; j < 4; j++)
                {
                    _addValues[j] = 0;
                }

                for (k = 0; k < 8; k++)
                {
                    _values[k] = 0;
                }

                sequenceSize = 0;
                stop = false;
            }
        }

        /// <summary>
        /// Reads the header written by startButton_Click and writes a CSV header row. It asks how
        /// many rows go in each file, then reads records of extraColumnCount words followed by one
        /// word per enabled channel. Extra words are written as integers. Channel words are
        /// converted to volts with the recorded gains and the single-ended range for every channel.
        /// Rows end when the read position reaches the file length.
        /// </summary>
        private void convertRawFileToCsvFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ulong sequenceAnalogInputEnable = 0;
            ulong sequenceCountbychannel = 0;
            ulong extraColumnCount = 0;
            ulong dataFormat = 0;
            Byte[] readValue;
            int[] gain = new int[8];
            // Starts at 16 to skip the two 8-byte header fields, then advances 4 for each gain and
            // each data word, so it tracks the stream position for the loop test.
            Int64 readfileCoursor = 16;

            ulong csvCount = 0;
            ulong lineCount = 0;
            ulong linesPerFile = 0;
            string filename = "";
            string baseFilename = "";
            int indexOfDot = 0;
            int count = 0;

            getNumberOfLines inputnb = new getNumberOfLines();

            // File opening
            OpenFileDialog fileOpenDialog = new OpenFileDialog();
            SaveFileDialog fileCreatedDialog = new SaveFileDialog();
            TextWriter csvWriter = null;
            FileStream fs = null;

            try
            {
                fileOpenDialog.Title = "Open RAW file to convert";
                fileOpenDialog.Filter = "raw files (*raw)|*.raw|All files (*.*)|*.*";
                if (fileOpenDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                fs = new FileStream(fileOpenDialog.FileName, FileMode.Open);
                _reader = new BinaryReader(fs);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Can't open raw file, file may be open, error : " + ex.ToString());
                return;
            }

            // Csv file creation
            try
            {
                fileCreatedDialog.Title = "Select CSV file to create";
                fileCreatedDialog.Filter = "csv files (*csv)|*.csv|All files (*.*)|*.*";
                if (fileCreatedDialog.ShowDialog() != DialogResult.OK)
                {
                    _reader.Close();
                    fs.Close();
                    return;
                }
                csvWriter = new StreamWriter(fileCreatedDialog.FileName);

                filename = fileCreatedDialog.FileName;
                baseFilename = fileCreatedDialog.FileName;
                // Position of ".csv" in the chosen name. Split file numbers are inserted at this
                // position.
                indexOfDot = filename.IndexOf(".csv");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Can't create CSV file, error : " + ex.ToString());
                _reader.Close();
                fs.Close();
                return;
            }

            // Data conversion
            try
            {
                count = 0;

                sequenceAnalogInputEnable = _reader.ReadUInt64();
                dataFormat = _reader.ReadUInt64();

                if ((dataFormat & 1) != 0)
                {
                    csvWriter.Write("ts;tus;");
                    // extraColumnCount counts the extra word columns per row: 2 for the timestamp,
                    // 1 for the counter and 1 for the trigger status.
                    extraColumnCount += 2;
                }
                if ((dataFormat & 4) != 0)
                {
                    csvWriter.Write("sequenceNumber;");
                    extraColumnCount++;
                }
                if ((dataFormat & 8) != 0)
                {
                    csvWriter.Write("hardwareTriggerStatus;");
                    extraColumnCount++;
                }

                for (int i = 0; i < 8; i++)
                {
                    if (((sequenceAnalogInputEnable >> i) & 1) != 0)
                    {
                        csvWriter.Write("Channel " + i + "(V);");
                        // Gains are packed into gain[0..count-1] in channel order, so gain[k]
                        // pairs with the k-th recorded channel word in each record.
                        gain[count++] = _reader.ReadInt32();
                        readfileCoursor += 4;
                        sequenceCountbychannel++;
                    }
                }
                csvWriter.WriteLine("");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error while reading header of file : " + ex.Message);
                _reader.Close();
                fs.Close();
                csvWriter.Close();
                return;
            }

            // Modal dialog for the number of rows per file. A value of 0 keeps everything in one
            // file.
            inputnb.ShowDialog(this);
            linesPerFile = inputnb.numberOfLines;

            while (readfileCoursor < _reader.BaseStream.Length)
            {
                lineCount++;

                // A read shorter than 4 bytes means the record is incomplete. Conversion stops
                // with a message and keeps the rows already written.
                for (ulong i = 0; i < extraColumnCount; i++)
                {
                    readValue = _reader.ReadBytes(4);
                    readfileCoursor += 4;
                    if (readValue.Length != 4)
                    {
                        MessageBox.Show("Error when reading values wrong file");
                        _reader.Close();
                        csvWriter.Close();
                        return;
                    }

                    ulong readInt = ((ulong)((readValue[3] << 24) | (readValue[2] << 16) | (readValue[1] << 8) | (readValue[0])));
                    csvWriter.Write(readInt + ";");

                }

                for (ulong k = 0; k < sequenceCountbychannel; k++)
                {
                    readValue = _reader.ReadBytes(4);
                    readfileCoursor += 4;
                    if (readValue.Length != 4)
                    {
                        MessageBox.Show("Error when reading values wrong file");
                        _reader.Close();
                        csvWriter.Close();
                        return;
                    }

                    double readdata = (readValue[3] << 24) | (readValue[2] << 16) | (readValue[1] << 8) | (readValue[0]);
                    double data = GetVoltValue(readdata, gain[k], SEQUENCE_ANALOG_INPUT_CONNECTION_SE);
                    csvWriter.Write(data + ";");
                }
                csvWriter.WriteLine("");

                // if user want to separate his cvs file in different part
                if ((linesPerFile != 0) && ((lineCount % linesPerFile) == 0) && (readfileCoursor < _reader.BaseStream.Length))
                {
                    csvCount++;
                    filename = baseFilename;
                    csvWriter.Close();
                    filename = filename.Insert(indexOfDot, csvCount.ToString());
                    csvWriter = new StreamWriter(filename);
                }
            }
            _reader.Close();
            csvWriter.Close();
        }

        /// <summary>
        /// Copies the "all" state to every channel selection box. The start reads those boxes, not
        /// this one, to build the enable mask.
        /// </summary>
        private void allChannelsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (allChannelsCheckBox.Checked)
            {
                channelSelectionCheckBox0.Checked = true;
                channelSelectionCheckBox1.Checked = true;
                channelSelectionCheckBox2.Checked = true;
                channelSelectionCheckBox3.Checked = true;
                channelSelectionCheckBox4.Checked = true;
                channelSelectionCheckBox5.Checked = true;
                channelSelectionCheckBox6.Checked = true;
                channelSelectionCheckBox7.Checked = true;
            }
            else
            {
                channelSelectionCheckBox0.Checked = false;
                channelSelectionCheckBox1.Checked = false;
                channelSelectionCheckBox2.Checked = false;
                channelSelectionCheckBox3.Checked = false;
                channelSelectionCheckBox4.Checked = false;
                channelSelectionCheckBox5.Checked = false;
                channelSelectionCheckBox6.Checked = false;
                channelSelectionCheckBox7.Checked = false;
            }
        }

        /// <summary>
        /// Copies the "all" ICP state to each channel's ICP box, which the start reads for the ICP
        /// mask.
        /// </summary>
        private void allICPCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (allICPCheckBox.Checked)
            {
                icpCheckBox0.Checked = true;
                icpCheckBox1.Checked = true;
                icpCheckBox2.Checked = true;
                icpCheckBox3.Checked = true;
                icpCheckBox4.Checked = true;
                icpCheckBox5.Checked = true;
                icpCheckBox6.Checked = true;
                icpCheckBox7.Checked = true;
            }
            else
            {
                icpCheckBox0.Checked = false;
                icpCheckBox1.Checked = false;
                icpCheckBox2.Checked = false;
                icpCheckBox3.Checked = false;
                icpCheckBox4.Checked = false;
                icpCheckBox5.Checked = false;
                icpCheckBox6.Checked = false;
                icpCheckBox7.Checked = false;
            }
        }

        /// <summary>
        /// The per-channel boxes take the same index as the "all" box, since both list x1, x10 and
        /// x100 in the same order.
        /// </summary>
        private void allGainComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gainComboBox0.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox1.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox2.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox3.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox4.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox5.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox6.SelectedIndex = allGainComboBox.SelectedIndex;
            gainComboBox7.SelectedIndex = allGainComboBox.SelectedIndex;
        }

        /// <summary>
        /// Copies the connection index to each channel box; the start reads those boxes to build
        /// the connection mask.
        /// </summary>
        private void allConnectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            connectionComboBox0.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox1.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox2.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox3.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox4.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox5.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox6.SelectedIndex = allConnectionComboBox.SelectedIndex;
            connectionComboBox7.SelectedIndex = allConnectionComboBox.SelectedIndex;
        }

        /// <summary>
        /// Copies the coupling index to each channel box; the start reads those boxes to build the
        /// coupling mask.
        /// </summary>
        private void allCouplingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            couplingComboBox0.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox1.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox2.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox3.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox4.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox5.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox6.SelectedIndex = allCouplingComboBox.SelectedIndex;
            couplingComboBox7.SelectedIndex = allCouplingComboBox.SelectedIndex;
        }

        /// <summary>
        /// Polls the device status each tick through a new proxy and shows it in the status bar.
        /// Code 2 (end) sets the stop flag and calls releaseSample, which also stops this timer.
        /// Codes the switch does not list change nothing. An exception or nonzero return codes stop
        /// polling and release the run.
        /// </summary>
        private void sequenceStatusTimer_Tick(object sender, EventArgs e)
        {
            ulong status = 0;
            IPAddress ipAddress;
            string addr;
            MSXE360x sampleMSXE360x = null;
            DefaultResponse sequenceStatus = new DefaultResponse();

            addr = ipTextBox0.Text + "." + ipTextBox1.Text + "." + ipTextBox2.Text + "." + ipTextBox3.Text;

            if (!IPAddress.TryParse(addr, out ipAddress))
            {
                MessageBox.Show("Invalid ip address.");
                return;
            }

            // msxe360x object instanciation
            sampleMSXE360x = new MSXE360x();
            sampleMSXE360x.Url = "http://" + addr + ":5555";
            sampleMSXE360x.Timeout = 2000;

            try
            {
                sequenceStatus = sampleMSXE360x.AnalogInputGetSequenceStatus(out status);
                switch (status)
                {
                    case 0: // no sequence running

                        progressBar.Visible = false;
                        statusLabel.Text = "No sequence running";
                        statusLabel.ForeColor = Color.Green;
                        break;

                    case 1: // sequence in progress

                        progressBar.Visible = true;
                        statusLabel.Text = "Sequence running";
                        statusLabel.ForeColor = Color.Red;
                        break;

                    case 2: // sequence end

                        // The stop flag is set before the release so the display timer still does
                        // its final refresh and clears the values.
                        stop = true;
                        releaseSample();

                        progressBar.Visible = false;
                        statusLabel.Text = "Sequence end";
                        statusLabel.ForeColor = Color.Blue;

                        break;

                    case 3: // sequence wait trigger

                        progressBar.Visible = false;
                        statusLabel.Text = "sequence wait trigger";
                        statusLabel.ForeColor = Color.Orange;
                        break;

                    case 4: // sequence PLD FIFO overflow not reset

                        progressBar.Visible = false;
                        statusLabel.Text = "sequence PLD FIFO overflow";
                        statusLabel.ForeColor = Color.Black;
                        break;

                    case 5: // sequence FIFO overflow

                        progressBar.Visible = false;
                        statusLabel.Text = "sequence FIFO overflow";
                        statusLabel.ForeColor = Color.Black;
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Polling stops before the modal message box, whose message loop would otherwise
                // let further ticks poll the device while it is open.
                sequenceStatusTimer.Stop();
                releaseSample();

                sampleMSXE360x.Dispose();
                MessageBox.Show("AnalogInputGetSequenceStatus error : " + ex.Message);
                return;
            }

            if ((sequenceStatus.iReturnValue != 0) || (sequenceStatus.syserrno != 0))
            {
                sequenceStatusTimer.Stop();
                releaseSample();
                MessageBox.Show("AnalogInputGetSequenceStatus error : " + sequenceStatus.iReturnValue.ToString() + " syserrno : " + sequenceStatus.syserrno.ToString());
            }
            sampleMSXE360x.Dispose();
        }

        /// <summary>
        /// Enabling the hardware trigger unlocks its options and defaults to rising edge only.
        /// Disabling it clears both edges; the start builds the edge mask only while this box is
        /// ticked.
        /// </summary>
        private void hardwareTriggerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (hardwareTriggerCheckBox.Checked == true)
            {
                hardwareTriggerGroupBox.Enabled = true;
                risingEdgeHardwareTrigger.Checked = true; // TRIG_IN Rising edge is enabled
                fallingEdgeHardwareTrigger.Checked = false;
            }
            else
            {
                hardwareTriggerGroupBox.Enabled = false;
                fallingEdgeHardwareTrigger.Checked = false;
                risingEdgeHardwareTrigger.Checked = false;
            }
        }
    }
}
