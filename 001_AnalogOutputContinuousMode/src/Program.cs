using System;

namespace AnalogOutputContinuousMode
{
    /// <summary>
    /// Entry for demonstration of the AnalogOutputContinuousMode example code. This class just executes 
    /// the ExecuteContinuousUpdateExample method of the AnalogOutputContinuousMode class.
    /// </summary>
    public class StartHere
    {
        /// <summary>
        /// Calls the method to execute the AnalogOutputContinuousMode code.
        /// </summary>
        /// <param name="args">None evaluated at present.</param>
        private static void Main(string[] args)
        {
            // Set defaults associated with example code.
            MXCommon.Service.RequestTimeout = 10000;  
            // Timeout in milliseconds, so each web service call may wait up to 10 seconds; it must
            // be set before the first call.
            MSXE351x.Service.RequestTimeout = 10000;

            AnalogOutputContinuousMode target = new AnalogOutputContinuousMode();
            // Any exception from opening or writing ends the program here without the closing
            // prompt.
            target.ExecuteContinuousUpdateExample();

            Console.WriteLine(Environment.NewLine + "End Of Program -- Press any key to close.");
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
