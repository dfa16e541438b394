/*
 * Connects to a TCP endpoint and reads its stream on a BackgroundWorker. Every received byte can
 * be copied to an optional BinaryWriter, and the stream is cut into fixed-size packets that are
 * raised through packetReceived. StartListening connects and starts the worker, and Close shuts
 * the socket and cancels the worker. The byte counters are public fields written by the worker
 * thread. OpenFileToWrite only records the path chosen in a save dialog in outputpath.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Sequence
{
    public class DataClient       
    {
        private Socket socket;
        private string systemIp;
        private int systemPort;
        private int size; 
        private int totalSize;
        private System.ComponentModel.BackgroundWorker worker;
        public int recepted;
        public int receptedData; 
        public int totalReceptedData;
        private BinaryWriter _writer;

        public string outputpath; 
        /// <summary>
        /// Returns -1 when the dialog is not confirmed and 0 otherwise, and sets outputpath only on
        /// success.
        /// </summary>
        public int OpenFileToWrite()
        {
            SaveFileDialog ofd=new SaveFileDialog();
            ofd.Filter = "csv files (*csv)|*.csv|All files (*.*)|*.*";
            if (ofd.ShowDialog()!=DialogResult.OK)
            {
                return -1;
            }
            this.outputpath=ofd.FileName;
            return 0;
        
        }
        public DataClient(string ipAddress, int port, int packetSize, int totalSize,BinaryWriter writer)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            
            systemIp = ipAddress;
            systemPort = port;
            size = packetSize;
            this.totalSize = totalSize;
            this._writer = writer;
            receptedData = 0;
            totalReceptedData = 0;

            worker = new System.ComponentModel.BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
        }

        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            byte[] buffer = new byte[1024*1024*2];
            DataClientEventArgs args = new DataClientEventArgs();
            // One args object and one data array are reused for every packet, so a handler that
            // keeps the array sees it overwritten by the next packet.
            args.data = new byte[size];
            int needData = size; 
            int fillPosition = 0;

            try
            {
                while (!worker.CancellationPending)
                {
                    int position = 0;
                    // Receive blocks until bytes arrive. A zero return means the module closed
                    // the connection, which ends the worker.
                    recepted = socket.Receive(buffer); 
                    if (recepted == 0)
                        break;
                    if (_writer!=null)
                    {
                    _writer.Write(buffer, 0, recepted);
                    }
                    // Splits each receive across packet boundaries. For example, with size 1000, a
                    // receive of 2500 bytes raises two full packets and leaves 500 bytes in
                    // args.data with needData at 500.
                    while (recepted > 0)
                    {
                        int copyCount = recepted > needData ? needData : recepted;
                        Buffer.BlockCopy(buffer, position, args.data, fillPosition, copyCount);
                        recepted -= copyCount;
                        position += copyCount;
                        fillPosition += copyCount;
                        needData -= copyCount;
                        receptedData += copyCount;
                        totalReceptedData += copyCount;
                        // Once the running total reaches totalSize, the partial packet is flushed
                        // early. With size 1000 and totalSize 2500, the third packet is raised
                        // with dataCount 500.
                        if (totalReceptedData == totalSize)
                        {
                            needData = 0;
                        }
                        if (needData == 0)
                        {
                            // receptedData counts only the bytes of the current packet, so
                            // dataCount equals size except for a flushed final packet.
                            args.dataCount = receptedData; 
                            // Runs on the worker thread, so handlers that touch Windows Forms
                            // controls run off the UI thread.
                            OnPacketReceived(args);       
       
                            needData = size;
                            receptedData = 0;
                            fillPosition = 0;
                        }                        
                    }                    
                }
               
            }
            catch (Exception e2)
            {
                // Socket errors end the worker after printing, including the one raised when Close
                // shuts the socket during a blocking Receive.
                System.Console.WriteLine("Error : " + e2.Message);
            }
        }

        public delegate void PacketReceivedEventHandler(object sender, DataClientEventArgs e); 
        public event PacketReceivedEventHandler packetReceived; 

        public virtual void OnPacketReceived(DataClientEventArgs e)
        {            
            if (packetReceived!=null)
            {
                packetReceived(this, e);
            }
        }

        public int StartListening()
        {
            try
            {
                socket.Connect(systemIp, systemPort);
                
            }
            catch (Exception e)
            {
                System.Console.WriteLine("socket connection exception" + e.Message);
                return -1; 
            }

            // The worker starts only after a successful connect. A failed connect returns -1 and
            // starts no worker.
            worker.RunWorkerAsync();
            return 0; 
        }

        public void Close()
        {
            try
            {
                socket.Close();
            }
            catch (Exception)
            { 

            }
            // CancelAsync only sets CancellationPending, which is checked between receives.
            // Closing the socket first is what unblocks a pending Receive.
            worker.CancelAsync();
            worker.Dispose();
            receptedData  = 0;
            totalReceptedData = 0;
        }

        public void PrintAvailable()
        {
            try
            {
                // Available is the number of bytes already buffered by the socket but not yet
                // read.
                System.Console.WriteLine("Available : " + socket.Available);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Exception : " + e.Message);
            }
        }

    }
    /// <summary>
    /// Carries a packet buffer and the number of valid bytes in it.
    /// </summary>
    public class DataClientEventArgs
    {
        public byte[] data;
        public int dataCount; 
    }
        
}
