// Stand-in for the I/O modules: plays their SOAP web service (MSXE351x analog outputs and generator,
// MSXE360x analog input sequences) on http://127.0.0.1:5555/ and the sequence data port on
// 127.0.0.1:8989, so the sample programs can run without the device. Every answer is
// computed from the state the earlier calls left; each call prints one line with its decoded
// arguments and its answer.
// Start: mono DeviceStandIn.exe [--fault OVERTEMPMASK,SHORTCIRCUITMASK]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace DeviceStandIn
{
    public class Program
    {
        const int ErrArgument = -1, ErrState = -2;

        readonly object sync = new object();
        // Analog outputs
        readonly ulong[] outputValue = new ulong[8];
        bool waitingForTrigger;
        ulong overTemperatureMask, shortCircuitMask;
        // I/O watchdog
        bool watchdogInitialised, watchdogElapsed;
        TimeSpan watchdogPeriod;
        ulong watchdogTimeBase;
        DateTime watchdogDeadline;
        // Generator: sampling rate source and prescaler, and per channel the list it was given
        ulong samplingSelection, samplingPrescaler;
        readonly string[] generatorList = new string[8];
        // Analog input sequence: the newest client of the data port, the sending thread and the
        // status (0 none, 1 running, 2 ended)
        volatile TcpClient dataClient;
        Thread sequenceThread;
        volatile bool sequenceStop;
        volatile int sequenceStatus;

        XmlElement body;
        XmlElement call;

        public static void Main(string[] args)
        {
            var device = new Program();
            int fault = Array.IndexOf(args, "--fault");
            if (fault >= 0)
            {
                string[] masks = args[fault + 1].Split(',');
                device.overTemperatureMask = ulong.Parse(masks[0]);
                device.shortCircuitMask = ulong.Parse(masks[1]);
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5555/");
            listener.Start();
            var data = new TcpListener(IPAddress.Loopback, 8989);
            data.Start();
            new Thread(() => { while (true) device.Accept(data.AcceptTcpClient()); }) { IsBackground = true }.Start();
            Console.WriteLine("Device stand-in listening on http://127.0.0.1:5555/ and data port 127.0.0.1:8989");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => device.Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            string reply;
            lock (sync)
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                try
                {
                    reply = Answer(request);
                }
                catch (Exception e)
                {
                    Console.WriteLine(call.LocalName + " -> fault: " + e.Message);
                    context.Response.StatusCode = 500;
                    reply = Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>");
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string Answer(XmlDocument request)
        {
            body = (XmlElement)request.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            call = body.ChildNodes.OfType<XmlElement>().First();
            string args = string.Join(", ", call.ChildNodes.OfType<XmlElement>().Select(e => e.LocalName + "=" + Show(Resolve(e))));
            var outs = new List<KeyValuePair<string, string>>();
            string note = "";
            int result;
            bool defaultResponse = false;
            UpdateWatchdog();
            switch (call.LocalName)
            {
                case "AnalogOutputGetStatus":
                    defaultResponse = true;
                    result = 0;
                    outs.Add(Out("ulStatus", (overTemperatureMask | shortCircuitMask) != 0 ? 2UL : waitingForTrigger ? 1UL : 0UL));
                    outs.Add(Out("ulInfo", 0));
                    break;
                case "AnalogOutputWrite1Value":
                    result = WriteOutputs(1UL << (int)Math.Min(U("ulChannel"), 63), _ => U("ulOutputType"), _ => U("ulPolarity"), _ => U("ulValue"));
                    note = "; outputs " + string.Join(",", outputValue);
                    break;
                case "AnalogOutputWriteMoreValues":
                    ulong[] types = Values("pulOutputType"), polarities = Values("pulPolarity"), values = Values("pulValue");
                    result = WriteOutputs(U("ulChannelMask"), c => types[c], c => polarities[c], c => values[c]);
                    note = "; outputs " + string.Join(",", outputValue);
                    break;
                case "AnalogOutputDiagnostic":
                    defaultResponse = true;
                    result = 0;
                    outs.Add(Out("ulOverTemperature", overTemperatureMask));
                    outs.Add(Out("ulShortCircuitOROpenLoad", shortCircuitMask));
                    outs.Add(Out("ulInfo", 0));
                    break;
                case "AnalogOutputRearmDiagnostic":
                    overTemperatureMask = shortCircuitMask = 0;
                    result = 0;
                    break;
                case "IOWatchdogInitAndStart":
                    result = InitWatchdog(U("ulTimeBase"), U("ulTimeValue"));
                    break;
                case "IOWatchdogGetStatusAndValue":
                    defaultResponse = true;
                    result = 0;
                    bool running = watchdogInitialised && !watchdogElapsed;
                    outs.Add(Out("ulStatus", (running ? 1UL : 0UL) | (watchdogElapsed ? 2UL : 0UL)));
                    outs.Add(Out("ulValue", running ? TimeLeft() : 0));
                    outs.Add(Out("ulInfo", 0));
                    break;
                case "IOWatchdogStopAndRelease":
                    result = watchdogInitialised ? 0 : ErrState;
                    watchdogInitialised = watchdogElapsed = false;
                    break;
                case "GeneratorInitSamplingRate":
                    ulong selection = U("ulSelection"), prescaler = U("ulPrescaller");
                    result = selection > 5 || (selection > 1 && prescaler == 0) ? ErrArgument : 0;
                    if (result == 0)
                    {
                        samplingSelection = selection;
                        samplingPrescaler = prescaler;
                    }
                    break;
                case "GeneratorInitSingle":
                    result = InitSingle(out note);
                    break;
                case "GeneratorInitFormula":
                    defaultResponse = true;
                    result = InitFormula(out string error, out int errorStart, out int errorEnd, out note);
                    outs.Add(Out("sError", Convert.ToBase64String(Encoding.ASCII.GetBytes(error))));
                    outs.Add(Out("ulErrorStartPos", errorStart));
                    outs.Add(Out("ulErrorEndPos", errorEnd));
                    break;
                case "GeneratorStart":
                    result = ForChannels(c => generatorList[c] == null ? ErrState : 0, c => { });
                    break;
                case "GeneratorStop":
                    result = ForChannels(c => 0, c => { });
                    break;
                case "GeneratorStopAndRelease":
                    result = ForChannels(c => 0, c => generatorList[c] = null);
                    break;
                case "AnalogInputInitAndStartSequence":
                    result = StartSequence();
                    break;
                case "AnalogInputGetSequenceStatus":
                    defaultResponse = true;
                    result = 0;
                    outs.Add(Out("ulStatus", sequenceStatus));
                    break;
                case "AnalogInputStopAndReleaseSequence":
                    StopSequence();
                    result = 0;
                    break;
                default:
                    throw new NotSupportedException("Unknown operation " + call.LocalName + "(" + args + ")");
            }
            var answer = new StringBuilder();
            if (defaultResponse)
                answer.Append("<sResponse><iReturnValue>" + result + "</iReturnValue><syserrno>0</syserrno></sResponse>");
            else
                outs.InsertRange(0, new[] { Out("iReturnValue", result), Out("syserrno", 0) });
            foreach (var o in outs)
                answer.Append("<" + o.Key + ">" + o.Value + "</" + o.Key + ">");
            Console.WriteLine(call.LocalName + "(" + args + ") -> " + (defaultResponse ? "iReturnValue=" + result + ", " : "") + string.Join(", ", outs.Select(o => o.Key + "=" + o.Value)) + note);
            return Envelope("<ns:" + call.LocalName + "Response xmlns:ns=\"" + call.NamespaceURI + "\">" + answer + "</ns:" + call.LocalName + "Response>");
        }

        int WriteOutputs(ulong channelMask, Func<int, ulong> outputType, Func<int, ulong> polarity, Func<int, ulong> value)
        {
            ulong triggerMask = U("ulTriggerMask");
            int[] channels = Channels(channelMask);
            if (channelMask == 0 || channelMask > 0xFF || triggerMask > 2 || channels.Any(c => outputType(c) > 1 || polarity(c) > 1 || value(c) > 0xFFFF))
                return ErrArgument;
            foreach (int c in channels)
                outputValue[c] = value(c);
            waitingForTrigger = triggerMask != 0;
            if (watchdogInitialised && !watchdogElapsed)
                watchdogDeadline = DateTime.UtcNow + watchdogPeriod;
            return 0;
        }

        /// <summary>
        /// The list is either packed (time step &lt;&lt; 16 | value) in pulDatas when ulFixedSteps is 0,
        /// or plain values in puDatas, each held for ulFixedSteps sampling periods.
        /// </summary>
        int InitSingle(out string decoded)
        {
            decoded = "";
            ulong channel = U("ulChannel"), fixedSteps = U("ulFixedSteps");
            if (BadChannelSettings(channel) || fixedSteps > 0xFFFF)
                return ErrArgument;
            var steps = fixedSteps == 0
                ? Values("pulDatas").Select(v => (step: v >> 16, value: v & 0xFFFF)).ToArray()
                : Values("puDatas").Select(v => (step: fixedSteps, value: v)).ToArray();
            if (steps.Length == 0 || steps.Any(v => v.step == 0 || v.step > 0xFFFF))
                return ErrArgument;
            generatorList[channel] = string.Join(" ", steps.Select(v => "(" + v.step + "," + v.value + ")"));
            decoded = "; channel " + channel + " at sampling source " + samplingSelection + "/" + samplingPrescaler + ", (time step,value): " + generatorList[channel];
            return 0;
        }

        /// <summary>
        /// Stores the formula (zero-terminated ASCII) for the channel after a syntax check of its
        /// brackets; an error gives -21 with a text and the part of the formula it concerns. Like
        /// the module, it takes longer the more X values there are to compute.
        /// </summary>
        int InitFormula(out string error, out int errorStart, out int errorEnd, out string decoded)
        {
            const int ErrFormula = -21;
            string formula = Encoding.ASCII.GetString(Convert.FromBase64String(Arg("pFormula").InnerText)).TrimEnd('\0');
            long xStart = long.Parse(Arg("lXStartValue").InnerText), xEnd = long.Parse(Arg("lXEndValue").InnerText);
            ulong channel = U("ulChannel"), timeSteps = U("ulTimeSteps");
            error = "";
            errorStart = errorEnd = 0;
            decoded = "; formula \"" + formula + "\"";
            if (BadChannelSettings(channel) || timeSteps == 0 || timeSteps > 0xFFFF || xEnd < xStart)
                return ErrArgument;
            if (formula.Trim().Length == 0)
            {
                error = "Empty formula";
                return ErrFormula;
            }
            var open = new Stack<int>();
            for (int i = 0; i < formula.Length; i++)
            {
                int kind = "([".IndexOf(formula[i]), closing = ")]".IndexOf(formula[i]);
                if (kind >= 0)
                    open.Push(i);
                else if (closing >= 0 && (open.Count == 0 || "([".IndexOf(formula[open.Pop()]) != closing))
                {
                    error = "Unbalanced brackets";
                    errorStart = errorEnd = i;
                    return ErrFormula;
                }
            }
            if (open.Count > 0)
            {
                error = "Unbalanced brackets";
                errorStart = open.Last();
                errorEnd = formula.Length;
                return ErrFormula;
            }
            Thread.Sleep(TimeSpan.FromTicks((xEnd - xStart + 1) * 1000));
            generatorList[channel] = formula;
            decoded += " on channel " + channel + " for X = " + xStart + ".." + xEnd + ", time step " + timeSteps + ", sampling source " + samplingSelection + "/" + samplingPrescaler;
            return 0;
        }

        /// <summary>Channel, output type, polarity, gate/trigger and stop state of a generator init, out of range.</summary>
        bool BadChannelSettings(ulong channel)
        {
            return channel > 7 || U("ulOutputType") > 1 || U("ulPolarity") > 1 || U("ulGateTriggerMask") > 2 || U("ulStopState") > 3;
        }

        /// <summary>The channels (0..7) whose bits are set in the mask.</summary>
        static int[] Channels(ulong mask)
        {
            return Enumerable.Range(0, 8).Where(c => (mask & (1UL << c)) != 0).ToArray();
        }

        /// <summary>Checks, then applies, an action to each channel of ulChannelMask.</summary>
        int ForChannels(Func<int, int> check, Action<int> apply)
        {
            ulong mask = U("ulChannelMask");
            if (mask == 0 || mask > 0xFF)
                return ErrArgument;
            int[] channels = Channels(mask);
            int refused = channels.Select(check).FirstOrDefault(r => r != 0);
            if (refused != 0)
                return refused;
            Array.ForEach(channels, apply);
            return 0;
        }

        void Accept(TcpClient client)
        {
            lock (sync)
            {
                if (dataClient != null)
                    dataClient.Close();
                dataClient = client;
            }
        }

        /// <summary>Test voltage on input channel c: 10 mV per channel number plus one, within every gain's range.</summary>
        static double TestVoltage(int channel)
        {
            return 0.01 * (channel + 1);
        }

        int StartSequence()
        {
            ulong mask = U("ulChannelMask"), count = U("ulNbrOfSequence"), format = U("ulDataFormat"), differential = U("ulConnectionMask");
            double frequency = double.Parse(Arg("dFrequency").InnerText, CultureInfo.InvariantCulture);
            ulong[] gains = Values("pulGain");
            int[] channels = Channels(mask);
            if (mask == 0 || mask > 0xFF || frequency <= 0 || frequency > 128000 || (format & ~0xDUL) != 0
                || channels.Any(c => gains[c] != 1 && gains[c] != 10 && gains[c] != 100))
                return ErrArgument;
            if (sequenceStatus == 1)
                return ErrState;
            StopSequence();
            sequenceStatus = 1;
            sequenceStop = false;
            sequenceThread = new Thread(() => SendSequences(channels, gains, differential, count, frequency, format)) { IsBackground = true };
            sequenceThread.Start();
            return 0;
        }

        void StopSequence()
        {
            sequenceStop = true;
            if (sequenceThread != null)
                sequenceThread.Join();
            sequenceThread = null;
            sequenceStatus = 0;
        }

        /// <summary>
        /// Sends the sequences to the data port client as they fall due at the frequency: per
        /// sequence, as the data format bits ask, timestamp seconds and microseconds (bit 0),
        /// sequence counter (bit 2) and hardware trigger status (bit 3), then one raw word per
        /// enabled channel; 32-bit little-endian words, raw values offset binary around 8388607,
        /// full scale 10 V / gain single-ended and 5 V / gain differential.
        /// </summary>
        void SendSequences(int[] channels, ulong[] gains, ulong differential, ulong count, double frequency, ulong format)
        {
            TcpClient client = null;
            for (int wait = 0; wait < 200 && (client = dataClient) == null && !sequenceStop; wait++)
                Thread.Sleep(10);
            DateTime start = DateTime.UtcNow;
            ulong sent = 0;
            try
            {
                NetworkStream stream = client.GetStream();
                while (!sequenceStop && (count == 0 || sent < count))
                {
                    ulong due = (ulong)((DateTime.UtcNow - start).TotalSeconds * frequency) + 1;
                    if (count != 0 && due > count)
                        due = count;
                    var words = new List<uint>();
                    for (; sent < due; sent++)
                    {
                        DateTime at = start.AddTicks((long)(sent * TimeSpan.TicksPerSecond / frequency));
                        long micros = (at - new DateTime(1970, 1, 1)).Ticks / 10;
                        if ((format & 1) != 0)
                            words.AddRange(new[] { (uint)(micros / 1000000), (uint)(micros % 1000000) });
                        if ((format & 4) != 0)
                            words.Add((uint)sent);
                        if ((format & 8) != 0)
                            words.Add(0);
                        foreach (int c in channels)
                            words.Add((uint)Math.Round(8388607 + Math.Max(-1, Math.Min(1, TestVoltage(c) * gains[c] / ((differential >> c & 1) != 0 ? 5 : 10))) * 8388607));
                    }
                    byte[] bytes = words.SelectMany(BitConverter.GetBytes).ToArray();
                    stream.Write(bytes, 0, bytes.Length);
                    Thread.Sleep(5);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Sequence data port: " + e.Message);
            }
            Console.WriteLine("Sequence: " + sent + " sequences sent");
            if (!sequenceStop)
                sequenceStatus = 2;
        }

        int InitWatchdog(ulong timeBase, ulong timeValue)
        {
            if (timeBase > 2 || timeValue == 0 || timeValue > 0xFFFF)
                return ErrArgument;
            watchdogTimeBase = timeBase;
            watchdogPeriod = TimeSpan.FromTicks((long)timeValue * TicksPerUnit(timeBase));
            watchdogDeadline = DateTime.UtcNow + watchdogPeriod;
            watchdogInitialised = true;
            watchdogElapsed = false;
            return 0;
        }

        /// <summary>An elapsed watchdog sets every output to 0.</summary>
        void UpdateWatchdog()
        {
            if (watchdogInitialised && !watchdogElapsed && DateTime.UtcNow >= watchdogDeadline)
            {
                watchdogElapsed = true;
                Array.Clear(outputValue, 0, outputValue.Length);
                Console.WriteLine("IO watchdog elapsed: all outputs set to 0");
            }
        }

        /// <summary>Ticks in one unit of the watchdog time base: 0 µs, 1 ms, 2 s.</summary>
        static long TicksPerUnit(ulong timeBase)
        {
            return timeBase == 0 ? 10 : timeBase == 1 ? 10000 : 10000000;
        }

        ulong TimeLeft()
        {
            return (ulong)Math.Ceiling((watchdogDeadline - DateTime.UtcNow).Ticks / (double)TicksPerUnit(watchdogTimeBase));
        }

        static KeyValuePair<string, string> Out(string name, object value)
        {
            return new KeyValuePair<string, string>(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Follows an href="#id" to the element it names (arrays and classes travel that way).</summary>
        XmlElement Resolve(XmlElement e)
        {
            string href = e.GetAttribute("href");
            if (href.StartsWith("#"))
                return body.ChildNodes.OfType<XmlElement>().First(x => x.GetAttribute("id") == href.Substring(1));
            return e;
        }

        XmlElement Arg(string name)
        {
            return Resolve(call.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == name));
        }

        ulong U(string name)
        {
            return ulong.Parse(Arg(name).InnerText, CultureInfo.InvariantCulture);
        }

        /// <summary>An array argument, or the ulValue array inside an unsignedLong8FixedArrayParam.</summary>
        ulong[] Values(string name)
        {
            XmlElement e = Arg(name);
            XmlElement inner = e.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "ulValue");
            if (inner != null)
                e = Resolve(inner);
            return e.ChildNodes.OfType<XmlElement>().Select(x => ulong.Parse(x.InnerText, CultureInfo.InvariantCulture)).ToArray();
        }

        string Show(XmlElement e)
        {
            var children = e.ChildNodes.OfType<XmlElement>().ToList();
            if (children.Count == 0)
                return e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true" ? "null" : e.InnerText;
            return "[" + string.Join(",", children.Select(c => Show(Resolve(c)))) + "]";
        }

        static string Envelope(string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + content + "</soap:Body></soap:Envelope>";
        }
    }
}
