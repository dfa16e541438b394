// Stand-in for the I/O module: plays its SOAP web service (MSXE351x analog outputs) on
// http://127.0.0.1:5555/ so the sample programs can run without the device. Every answer is
// computed from the state the earlier calls left; each call prints one line with its decoded
// arguments and its answer.
// Start: mono DeviceStandIn.exe [--fault OVERTEMPMASK,SHORTCIRCUITMASK]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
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
            Console.WriteLine("Device stand-in listening on http://127.0.0.1:5555/");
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
                    break;
                case "AnalogOutputWriteMoreValues":
                    ulong[] types = Values("pulOutputType"), polarities = Values("pulPolarity"), values = Values("pulValue");
                    result = WriteOutputs(U("ulChannelMask"), c => types[c], c => polarities[c], c => values[c]);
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
            Console.WriteLine(call.LocalName + "(" + args + ") -> " + (defaultResponse ? "iReturnValue=" + result + ", " : "") + string.Join(", ", outs.Select(o => o.Key + "=" + o.Value)));
            return Envelope("<ns:" + call.LocalName + "Response xmlns:ns=\"" + call.NamespaceURI + "\">" + answer + "</ns:" + call.LocalName + "Response>");
        }

        int WriteOutputs(ulong channelMask, Func<int, ulong> outputType, Func<int, ulong> polarity, Func<int, ulong> value)
        {
            ulong triggerMask = U("ulTriggerMask");
            if (channelMask == 0 || channelMask > 0xFF || triggerMask > 2)
                return ErrArgument;
            for (int c = 0; c < 8; c++)
                if ((channelMask & (1UL << c)) != 0 && (outputType(c) > 1 || polarity(c) > 1 || value(c) > 0xFFFF))
                    return ErrArgument;
            for (int c = 0; c < 8; c++)
                if ((channelMask & (1UL << c)) != 0)
                    outputValue[c] = value(c);
            waitingForTrigger = triggerMask != 0;
            if (watchdogInitialised && !watchdogElapsed)
                watchdogDeadline = DateTime.UtcNow + watchdogPeriod;
            return 0;
        }

        int InitWatchdog(ulong timeBase, ulong timeValue)
        {
            if (timeBase > 2 || timeValue == 0 || timeValue > 0xFFFF)
                return ErrArgument;
            watchdogTimeBase = timeBase;
            watchdogPeriod = TimeSpan.FromTicks((long)timeValue * (timeBase == 0 ? 10 : timeBase == 1 ? 10000 : 10000000));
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

        ulong TimeLeft()
        {
            double ticksPerUnit = watchdogTimeBase == 0 ? 10 : watchdogTimeBase == 1 ? 10000 : 10000000;
            return (ulong)Math.Ceiling((watchdogDeadline - DateTime.UtcNow).Ticks / ticksPerUnit);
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
