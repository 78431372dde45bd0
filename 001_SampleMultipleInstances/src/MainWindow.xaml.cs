/*
 * Runs a WPF window that works with two controllers over TCP/IP side by side, each with its own
 * connect button, head selector, scan checkbox and log box. The constructor starts two worker
 * threads that loop every 200 ms. Each worker reads tags only while its controller's open flag and
 * scan flag are both set, turns the antenna port and ID bytes into text, and posts that text to
 * the UI thread. The UI thread alone creates, opens, reconfigures and closes the controllers. It
 * shares state with the workers through small properties, each guarded by its own lock object, and
 * on window close it stops and joins both threads before closing any controller still open.
 */
using System;
using System.Net;                   //Needed for IPEndPoint
using System.Net.Sockets;           //Needed for TCPIP
using System.Globalization;         //Needed for CultureInfo
using System.Threading;
using System.ComponentModel;        //Needed for Closing
using System.Windows;
using System.Windows.Controls;
using BIS_V_TCPIP_DLL;              //Needed for BIS_Controller
using BIS_V_TCPIP_DLL.Helpers;

namespace Sample_MultipleInstances
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Construktor
        /// <summary>
        /// Field initializers, including every lock object, have already run before this body, so
        /// the workers can use the shared properties as soon as they start. Both threads begin
        /// looping at once, but nothing is read until a connect button sets the matching open flag.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            //****************
            //*** CURR PATH ***
            //****************
            Curr_LIB_Path = System.AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                // Each worker takes the UI thread's culture and UI culture, so culture-sensitive
                // formatting and messages on the worker match the window.
                workerThread1 = new Thread(() => ScanPollWorker1())
                {
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                workerThread1.Start();
                workerThread2 = new Thread(() => ScanPollWorker2())
                {
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                workerThread2.Start();
            }
            catch (Exception ex)
            {
                // A failure here is only reported, and the window still opens.
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion

        #region Variables
        private string Curr_LIB_Path = "";

        /// <summary>
        /// These are the backing fields for the properties below. Each is touched only through its
        /// property and under that property's own lock object, because the UI thread and both
        /// workers use them concurrently.
        /// </summary>
        private int _currHeadDev1;
        private int _currHeadDev2;
        private bool _doScan1;
        private bool _doScan2;
        private bool _skipCycle;
        private bool _isOpen1;
        private bool _isOpen2;

        /// <summary>
        /// Set and cleared only on the UI thread. A worker reads it only inside lockIsOpen1 while
        /// IsOpen1 is true, so it is not null when polled.
        /// </summary>
        public T_Controller ControllerObj1 { get; private set; }
        public T_Controller ControllerObj2 { get; private set; }
        /// <summary>
        /// Holds the head index chosen in the first combo box. It is stored even while
        /// disconnected, then sent to the controller on the next connect and on each change made
        /// while open.
        /// </summary>
        public int CurrHeadDev1
        {
            get
            {
                lock (lockCurrHeadDev1)
                {
                    return _currHeadDev1;
                }
            }
            private set
            {
                lock (lockCurrHeadDev1)
                {
                    if (_currHeadDev1 != value)
                    {
                        _currHeadDev1 = value;
                    }
                }
            }
        }
        public object lockCurrHeadDev1 = new object();

        public int CurrHeadDev2
        {
            get
            {
                lock (lockCurrHeadDev2)
                {
                    return _currHeadDev2;
                }
            }
            private set
            {
                lock (lockCurrHeadDev2)
                {
                    if (_currHeadDev2 != value)
                    {
                        _currHeadDev2 = value;
                    }
                }
            }
        }
        public object lockCurrHeadDev2 = new object();

        /// <summary>
        /// Toggled by the first checkbox and reread by the worker on every 200 ms pass, so
        /// unchecking stops reads at the next pass without closing the link.
        /// </summary>
        public bool DoScan1
        {
            get
            {
                lock (lockDoScan1)
                {
                    return _doScan1;
                }
            }
            private set
            {
                lock (lockDoScan1)
                {
                    if (_doScan1 != value)
                    {
                        _doScan1 = value;
                    }
                }
            }
        }
        public object lockDoScan1 = new object();

        public bool DoScan2
        {
            get
            {
                lock (lockDoScan2)
                {
                    return _doScan2;
                }
            }
            private set
            {
                lock (lockDoScan2)
                {
                    if (_doScan2 != value)
                    {
                        _doScan2 = value;
                    }
                }
            }
        }
        public object lockDoScan2 = new object();

        /// <summary>
        /// Shared stop flag for both workers. Only Window_Closing sets it and nothing resets it, so
        /// once it is true both loops end for good.
        /// </summary>
        public bool SkipCycle
        {
            get
            {
                lock (lockSkipCycle)
                {
                    return _skipCycle;
                }
            }
            private set
            {
                lock (lockSkipCycle)
                {
                    _skipCycle = value;
                }
            }
        }
        public object lockSkipCycle = new object();

        /// <summary>
        /// Its lock object also guards the worker's tag read, so a get or set of IsOpen1 on the UI
        /// thread waits until any read in progress has returned.
        /// </summary>
        public bool IsOpen1
        {
            get
            {
                lock (lockIsOpen1)
                {
                    return _isOpen1;
                }
            }
            private set
            {
                lock (lockIsOpen1)
                {
                    _isOpen1 = value;
                }
            }
        }
        public object lockIsOpen1 = new object();

        public bool IsOpen2
        {
            get
            {
                lock (lockIsOpen2)
                {
                    return _isOpen2;
                }
            }
            private set
            {
                lock (lockIsOpen2)
                {
                    _isOpen2 = value;
                }
            }
        }
        public object lockIsOpen2 = new object();
        #endregion

        #region Tcp/IP
        /// <summary>
        /// Parses text of the form address:port. Splitting on ':' must give exactly two parts, so
        /// IPv6 text, which contains colons, fails with "Invalid endpoint format".
        /// NumberStyles.None accepts digits only, so a sign, spaces or a number too large for int
        /// all give "Invalid port". A port that fits in int but is above 65535 passes here and is
        /// then rejected by the IPEndPoint constructor with ArgumentOutOfRangeException.
        /// </summary>
        public static IPEndPoint CreateIPEndPoint(string endPoint)
        {
            string[] ep = endPoint.Split(':');
            if (ep.Length != 2)
                throw new FormatException("Invalid endpoint format");

            IPAddress ip;
            if (!IPAddress.TryParse(ep[0], out ip))
                throw new FormatException("Invalid ip-adress");

            int port;
            if (!int.TryParse(ep[1], NumberStyles.None, NumberFormatInfo.CurrentInfo, out port))
                throw new FormatException("Invalid port");

            return new IPEndPoint(ip, port);
        }
        #endregion

        #region Clicks
        /// <summary>
        /// Toggles device 1 between connecting and closing. Connecting runs in a fixed order: parse
        /// the endpoint, open, show the version in the log, apply the selected head, then mark it
        /// open. If any step throws, IsOpen1 stays false.
        /// </summary>
        private void Btn1_Click(object sender, RoutedEventArgs e)
        {
            if (!IsOpen1)
            {
                try
                {
                    IPEndPoint ep = CreateIPEndPoint(txt1_IP.Text);
                    ControllerObj1 = new T_Controller(ep, 1, false);
                    ControllerObj1.Open();
                    txt1_Log.Text = ControllerObj1.ReadVersion();
                    ControllerObj1.Set_BIS_V_Head(CurrHeadDev1,true);
                    // The flag flips once the link is up, and the button text follows it. Whether
                    // the button connects or closes depends only on this flag.
                    IsOpen1 = true;
                    btn1.Content = "Close 1";
                }
                catch (Exception ex)
                {
                    // A controller that failed to connect is closed and dropped, so the poller
                    // never uses it.
                    if (ControllerObj1 != null) ControllerObj1.Close();
                    ControllerObj1 = null;
                    MessageBox.Show(ex.Message, "Warning!", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                // Clearing the flag before Close is the order the worker depends on. Once this
                // setter returns, no worker read is under way and none can start, so closing and
                // nulling the controller next cannot cut one off.
                IsOpen1 = false;
                btn1.Content = "Connect 1";
                txt1_Log.Text = "";
                if (ControllerObj1 != null) ControllerObj1.Close();
                ControllerObj1 = null;
            }
        }
        /// <summary>
        /// Follows the same sequence as Btn1_Click for the second device, using its own text boxes,
        /// button, flag and controller.
        /// </summary>
        private void Btn2_Click(object sender, RoutedEventArgs e)
        {
            if (!IsOpen2)
            {
                try
                {
                    IPEndPoint ep = CreateIPEndPoint(txt2_IP.Text);
                    ControllerObj2 = new T_Controller(ep, 2, false);
                    ControllerObj2.Open();
                    txt2_Log.Text = ControllerObj2.ReadVersion();
                    ControllerObj2.Set_BIS_V_Head(CurrHeadDev2, true);
                    IsOpen2 = true;
                    btn2.Content = "Close 2";
                }
                catch (Exception ex)
                {
                    if (ControllerObj2 != null) ControllerObj2.Close();
                    ControllerObj2 = null;
                    MessageBox.Show(ex.Message, "Warning!", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                IsOpen2 = false;
                btn2.Content = "Connect 2";
                txt2_Log.Text = "";
                if (ControllerObj2 != null) ControllerObj2.Close();
                ControllerObj2 = null;
            }
        }
        /// <summary>
        /// Reading IsChecked.Value assumes a two-state checkbox, because Value throws
        /// InvalidOperationException when IsChecked is null.
        /// </summary>
        private void Chkbox1_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            DoScan1 = cb.IsChecked.Value;
        }
        private void Chkbox2_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            DoScan2 = cb.IsChecked.Value;
        }
        #endregion

        #region ScanPolling
        /// <summary>
        /// Poll loop for device 1, running on its own thread until SkipCycle is set. Each pass
        /// builds fresh text from the tag list and replaces the whole log with it, so an empty tag
        /// list clears the log.
        /// </summary>
        private void ScanPollWorker1()
        {
            string result = "";
            while (!SkipCycle)
            {
                result = "";
                // ControllerObj1 is read only while IsOpen1 is true, checked again under IsOpen1's
                // lock, whose setter the UI thread waits on before it closes and nulls the
                // controller. The result is handed on without waiting, so Window_Closing's Join
                // cannot block a worker waiting for the UI thread.
                if (IsOpen1 && DoScan1)
                {
                    try
                    {
                        result = "";
                        //GetMultiTags
                        T_TagList TagList;
                        lock (lockIsOpen1)
                            TagList = IsOpen1 ? ControllerObj1.GetMultipleTags(true, 255, "0") : null;
                        // If the flag was cleared between the two checks, continue starts the next
                        // pass at once, skipping the 200 ms pause. That next pass sees IsOpen1
                        // false and then sleeps.
                        if (TagList == null)
                            continue;
                        for (int i = 0; i < TagList.TagCount; i++)
                        {
                            //Antenna
                            T_TagData TagData = TagList.Tags[i];
                            // Each tag becomes one line. For example, a tag on port 2 with ID
                            // bytes 0x0A and 0xFF gives "Ant(2,) --> 0A FF " followed by a
                            // newline. A port outside 1 to 4 adds nothing inside the brackets,
                            // giving "Ant() --> ".
                            result += "Ant(";
                            switch (TagData.AntPort)
                            {
                                case 1:
                                    result += "1,";
                                    break;
                                case 2:
                                    result += "2,";
                                    break;
                                case 3:
                                    result += "3,";
                                    break;
                                case 4:
                                    result += "4,";
                                    break;
                            }
                            result += ") --> ";

                            //ID Data
                            byte[] byArray = TagData.Get_ID_Data();
                            // A tag without ID data still gets its antenna line, with nothing
                            // after the arrow.
                            if (byArray != null)
                            {
                                foreach (byte b in byArray)
                                {
                                    result += b.ToString("X2") + " ";
                                }
                            }
                            result += "\n";
                        }
                        //Show result on Form
                        this.Dispatcher.BeginInvoke(new Action<string>(text =>
                        {
                            txt1_Log.Text = text;
                        }), result);
                    }
                    catch (Exception ex)
                    {
                        // Text built before the exception is kept and the message is appended to
                        // it, so the log shows the tags read so far followed by the error. The
                        // loop then carries on with the next pass.
                        result += ex.Message;
                        //Show result on Form
                        this.Dispatcher.BeginInvoke(new Action<string>(text =>
                        {
                            txt1_Log.Text = text;
                        }), result);
                    }
                }
                // The pause runs on every pass, whether or not a read happened. A pass therefore
                // takes the read time plus 200 ms.
                Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Runs the same loop as ScanPollWorker1 for the second device, guarded by IsOpen2, DoScan2
        /// and lockIsOpen2, and writes to txt2_Log.
        /// </summary>
        private void ScanPollWorker2()
        {
            string result = "";
            while (!SkipCycle)
            {
                result = "";
                if (IsOpen2 && DoScan2)
                {
                    try
                    {
                        result = "";
                        //GetMultiTags
                        T_TagList TagList;
                        // Holding lockIsOpen2 across the read stops Btn2_Click from closing and
                        // nulling ControllerObj2 while the read uses it.
                        lock (lockIsOpen2)
                            TagList = IsOpen2 ? ControllerObj2.GetMultipleTags(true, 255, "0") : null;
                        if (TagList == null)
                            continue;
                        for (int i = 0; i < TagList.TagCount; i++)
                        {
                            //Antenna
                            T_TagData TagData = TagList.Tags[i];
                            result += "Ant(";
                            switch (TagData.AntPort)
                            {
                                case 1:
                                    result += "1,";
                                    break;
                                case 2:
                                    result += "2,";
                                    break;
                                case 3:
                                    result += "3,";
                                    break;
                                case 4:
                                    result += "4,";
                                    break;
                            }
                            result += ") --> ";

                            //ID Data
                            byte[] byArray = TagData.Get_ID_Data();
                            if (byArray != null)
                            {
                                foreach (byte b in byArray)
                                {
                                    result += b.ToString("X2") + " ";
                                }
                            }
                            result += "\n";
                        }
                        //Show result on Form
                        this.Dispatcher.BeginInvoke(new Action<string>(text =>
                        {
                            txt2_Log.Text = text;
                        }), result);
                    }
                    catch (Exception ex)
                    {
                        // As for device 1, the log shows any partial tag text followed by the
                        // error message.
                        result += ex.Message;
                        //Show result on Form
                        this.Dispatcher.BeginInvoke(new Action<string>(text =>
                        {
                            txt2_Log.Text = text;
                        }), result);
                    }
                }
                Thread.Sleep(200);
            }
        }
        #endregion

        /// <summary>
        /// Threads created this way are foreground threads, so the process keeps running until both
        /// loops end. Window_Closing is what makes them end.
        /// </summary>
        Thread workerThread1;
        Thread workerThread2;
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Stops both poll loops. Each worker then finishes its current pass, including the 200
            // ms pause, and only then are the controllers still open closed.
            SkipCycle = true;
            // Each Join blocks the UI thread until that worker notices SkipCycle. This can take up
            // to one tag read plus one pause.
            if(workerThread1!=null) workerThread1.Join();
            if(workerThread2!=null) workerThread2.Join();
            if (ControllerObj1 != null) ControllerObj1.Close();
            if (ControllerObj2 != null) ControllerObj2.Close();
        }

        #region DropDown Closed
        /// <summary>
        /// Stores the new head index even when device 1 is closed, so the next connect applies it.
        /// SelectedIndex is -1 when nothing is selected, and that value is stored and sent as is.
        /// This handler runs on the UI thread, the same thread that closes the controller, so the
        /// controller cannot become null between the check and the call.
        /// </summary>
        private void Cmb1_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            CurrHeadDev1 = combo.SelectedIndex;
            if (IsOpen1 && ControllerObj1 != null)
            {
                ControllerObj1.Set_BIS_V_Head(CurrHeadDev1, true);
            }
        }
        /// <summary>
        /// Does the same as Cmb1_DropDownClosed for device 2, with its own index, flag and
        /// controller.
        /// </summary>
        private void Cmb2_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            CurrHeadDev2 = combo.SelectedIndex;
            if (IsOpen2 && ControllerObj2 != null)
            {
                ControllerObj2.Set_BIS_V_Head(CurrHeadDev2, true);
            }
        }
        #endregion
    }
}
