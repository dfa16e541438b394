using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices; // Used for marshalling.
using MSXE351x; // Web reference for web services in MSXE351x (http://localhost:80/MSXE351x/Service.asmx)
using MXCommon; // Web reference for web services in MXCommon (http://localhost:80/MXCommon/Service.asmx)


namespace AnalogOutputContinuousMode
{
    /// <summary>
    /// Demonstrates analog output application in continuous mode on the MX-E-35e1. It demonstrates
    /// the use of the Ao class, but the concept can be applied to many similar classes, such as
    /// Dio, Dao, Ai, Co, Ci, Ciess, Cip, Ciso, Cit, Qi, and others. These similar classes all have
    /// similar opening, channel configurtion, and closing operations. 
    /// 
    /// This example writes random values between 0 and 10 to the first AO channel using
    /// EngSimpleWrite and prints the written values in groups of 8.
    /// 
    /// Note: this project will convert 
    /// MXSERVICEWORKSTATIONLib from "MX Core Core Webservice Workstation", MajorVer 1, MinorVer 0
    /// MSXE351xLib from "MSXE351x_Webservice 1.0", MajorVer1, MinorVer0
    /// </summary>
    public class AnalogOutputContinuousMode
    {

        #region Fields
        private Dictionary<string, string> theDictionary; // Key = value returned from GetIDs.
        private Ao theAo;                                 // Ao object we will instantiate.
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the AnalogOutputContinuousMode class
        /// </summary>
        public AnalogOutputContinuousMode()
        {
            theDictionary = new Dictionary<string, string>();
        }
        #endregion

        #region Example Execution

        /// <summary>
        /// Opens the Mx dynamically.
        /// </summary>
        private void MxOpen()
        {
            MxDeviceDiscoverer mdd = new MxDeviceDiscoverer();
            mdd.Discover("127.0.0.1");

            Console.WriteLine("Object Path: " + mdd.ObjectPath);

            DevMap dm = new DevMap("127.0.0.1", mdd.ObjectPath);

            // Only the first map from GetIDs is used, and only its first entry below; an empty
            // result throws instead of picking a device.
            theDictionary = (Dictionary<string, string>)(dm.GetIDs()[0]);

            KeyValuePair<string, string> pair = theDictionary.ElementAt(0);

            Console.WriteLine("ID: " + pair.Key + "\nPath: " + pair.Value);


            // Argument order is ID, path, server, IP; the Ao constructor takes them positionally
            // from this array.
            theAo = new Ao(
            new object[]{
                            pair.Key,                                       // ID,                  MxString in DAQ Ao class
                            mdd.ObjectPath,                                 // Path,                MxString in DAQ Ao class
                            "",                                             // Server,              MxString in DAQ Ao class
                            "127.0.0.1"}                                    // IP,                  MxString in DAQ Ao class
                            );

            // Open out desired IAnalogOutput Task.
            double result = theAo.Open();

            if (Convert.ToInt32(result) == MxDefs.MX_WARN_INVALID_PROPERTY_CONFIG)
            {
                throw new ApplicationException("Local configuration incompatible with Server Configuration for Property SampleRate. \nUsing Server Value.");
            }
            else if (Convert.ToInt32(result) == MxDefs.MX_WARN_INVALID_CODESIZE)
            {
                throw new ApplicationException("Device CodeSize does not match local value for Ao Task.  \nUsing device value.");
            }
            else if (Convert.ToInt32(result) != MxDefs.MX_SUCCESS)
            {
                throw new ApplicationException("Error For Ao Task: " + MxDefs.ErrorString(result)); // An error occurred, this task did not open. 
            }

            Console.WriteLine("Opening: " + theAo.GetDeviceDescriptionOut("getting device description") + "\n");

            return;
        }

        /// <summary>
        /// Executes the contiunous update example.
        /// </summary>
        public void ExecuteContinuousUpdateExample()
        {
            // open MX.
            MxOpen();

            int j = 0;
            // Holds the last eight written values for printing; all eight go to channel 0, one
            // after another, not to eight channels.
            double[] currentValues = new double[] { 0, 0, 0, 0, 0, 0, 0, 0 };

            Random rand = new Random();

            try
            {
                // Set each of the writing tasks.
                for (int i = 0; i < 8 * 8192; i++)
                {
                    // NextDouble is in [0, 1), so val falls in [0, 10).
                    double val = rand.NextDouble() * 10;
                    theAo.EngSimpleWrite(0, val);

                    currentValues[j] = val;
                    j++;
                    // Prints once per eight writes, e.g. after samples 8, 16, ... up to 65536, which
                    // is 8192 lines.
                    if(j >= 8)
                    {
                        Console.WriteLine("For {0} Samples, the value of the first 8 channels were: {1}", (i + 1), string.Join(",", currentValues));
                        j = 0;
                    }
                }
                // Pauses one second before closing, letting the last write settle on the output.
                Thread.Sleep(1000);
            }
            finally
            {
                // Close, also when a write throws, so the output task does not stay open.
                theAo.Close();
            }

            return;
        }
        #endregion
    }
}
