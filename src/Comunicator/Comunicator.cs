/*
 * Drives a device over a serial line, either by direct cable or through a modem, using a small
 * checksummed packet protocol: connect, authenticate with a password packet, keep the link alive,
 * then read or write variables and status blocks. Each request writes a packet and then calls
 * readPacketFromBuffer. That method hooks serialPort_DataReceived for one reply and waits on two
 * AutoResetEvents, which the handler sets when the first byte arrives and when the line goes
 * quiet. The port object is also the Monitor lock: connect methods release it before the
 * keep-alive loop, which holds it only briefly each second, so status and variable transfers can
 * interleave. Variables are located through a model deserialized from XML at construction and move
 * in 8-byte packets across 2048-byte pages, filling or draining the two caches.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO.Ports;
using System.Text;
using com.braretec.SoftInstaller.Comunicator.ComunicationData;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;

using log4net;






namespace com.braretec.SoftInstaller.Comunicator
{
    /// <summary>
    /// Holds one SerialPort per instance, created lazily by initializeSerialPort and used by all
    /// connect, keep-alive and transfer methods.
    /// </summary>
    public class Comunicator
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Comunicator));

        /// <summary>
        /// Filled by readVariableSections, which replaces it with a fresh cache on each call, so it
        /// holds only the variables of the most recent read.
        /// </summary>
        public ComunicatorCache dataReadFromDevice;
        /// <summary>
        /// Read by writeVariableSections; variables with no entry here are logged and skipped
        /// rather than written.
        /// </summary>
        public ComunicatorCache dataToWriteToDevice;

        /// <summary>
        /// Null until initializeSerialPort runs; the same object is the Monitor lock for every
        /// exchange, so it must exist before any method that calls Monitor.Enter on it.
        /// </summary>
        SerialPort serialPort; //serial port used to communicate with the device

        /// <summary>
        /// Read-only after construction; only its section names, variable names and code strings
        /// are used.
        /// </summary>
        private ComunicationData.ComunicationData variableModel;

        // Wait handles
        EventWaitHandle startReceiving = new AutoResetEvent(false);
        /// <summary>
        /// startReceiving is set by the receive handler when a reply begins, and endReceiving when
        /// the line has gone quiet; both auto-reset, so each Set is consumed by one WaitOne in
        /// readPacketFromBuffer.
        /// </summary>
        EventWaitHandle endReceiving = new AutoResetEvent(false);

        /// <summary>
        /// Milliseconds readPacketFromBuffer waits for the first byte of a reply. It is shared
        /// state: each connect path overwrites it (cable timeout, modem timeouts, then 5000 ms for
        /// the password handshake), and later transfers inherit whatever value was set last.
        /// </summary>
        private int firstReceiveMaxWait = 2000;

        /// <summary>
        /// Shared between the receive handler, which fills it on the port's event thread, and
        /// readPacketFromBuffer, which copies it out only after endReceiving has been signalled.
        /// </summary>
        List<byte> receivedPacket = new List<byte>();

        /// <summary>
        /// Configures log4net from log/comLog.config next to the assembly, creates both empty
        /// caches and loads the variable model; the serial port is neither created nor opened here.
        /// </summary>
        public Comunicator()
        {
            //Init log4net logger
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/log/comLog.config"));
          
            dataReadFromDevice = new ComunicatorCache();
            dataToWriteToDevice = new ComunicatorCache();
            //READ THE ComunicatorData.xml

            try
            {
                // The serializer maps the XML onto ComunicationData, whose VariablesSections list
                // later drives the section transfers and name lookups.
                XmlSerializer serializer = new XmlSerializer(typeof(ComunicationData.ComunicationData));
                // The variable model is read from model/ComunicatorData.xml next to the
                // executable. On failure it is only logged and variableModel stays null, so the
                // section methods fail later.
                using (FileStream file = new FileStream(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/model/ComunicatorData.xml", FileMode.Open))
                {
                    variableModel = (ComunicationData.ComunicationData)serializer.Deserialize(file);

                    file.Close();
                }
            }
            catch (Exception ex)
            {
                logger.Error("Error while reading ComunicatorData from filesystem", ex);
            }
        }

        #region SERIAL PORT OPERATIONS

        /// <summary>
        /// Collects one whole reply. It signals startReceiving, then reads one byte at a time until
        /// Read throws TimeoutException after ReadTimeout (100 ms) of silence, and finally signals
        /// endReceiving. At 2400 baud with 8N1 framing a byte takes about 4.2 ms (10 bits / 2400),
        /// so a 100 ms gap marks the end of the packet, not normal spacing between bytes.
        /// </summary>
        void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {

                // The event can fire again after an earlier call has already drained the bytes;
                // returning here keeps that from clearing receivedPacket and signalling an empty
                // reply.
                if (serialPort.BytesToRead == 0)
                {
                    return;
                }


                logger.Info("TOREAD = " + serialPort.BytesToRead);
                //Signal A-Received
                startReceiving.Set();


                // Each reply replaces the previous content, so the caller sees only the bytes of
                // the latest burst.
                receivedPacket.Clear();
                byte[] byteBuffer = new byte[1];

                try
                {
                    // Reading Byte
                    while (true)
                    {
                        // The loop has no exit condition of its own; the TimeoutException caught
                        // below is the normal way out.
                        if (serialPort.Read(byteBuffer, 0, 1) == 1)
                        {
                            receivedPacket.AddRange(byteBuffer);
                        }

                    }
                }
                catch (TimeoutException)
                {

                }

                //Signal B-Received
                endReceiving.Set();
            }
            catch (Exception ex)
            {
                // Any other failure still sets endReceiving, so a caller blocked in
                // readPacketFromBuffer's untimed second wait is released and sees the bytes
                // collected so far.
                logger.Error("receivedPacket lenght =" + receivedPacket.Count);
                logger.Error("Error while reading data ", ex);
                endReceiving.Set();//ho avuto un errore termino xk tanto mi prendo quello che e' arrivato

            }

        }

        /// <summary>
        /// Creates the port only once; later calls with another name are ignored while a port
        /// object exists. It uses 2400 baud, no parity, 8 data bits and one stop bit, and is not
        /// opened here; the connect methods open it.
        /// </summary>
        public void initializeSerialPort(String serialPortName)
        {
            if (serialPort == null)
            {
                logger.Info("Opening serial port " + serialPortName + "...");
                serialPort = new SerialPort(serialPortName, 2400, Parity.None, 8, StopBits.One);
                // This 100 ms read timeout is what serialPort_DataReceived relies on to detect the
                // end of a reply.
                serialPort.ReadTimeout = 100;
            }

        }

        /// <summary>
        /// Waits for the device to call back through the modem. It counts rings, answers with "A",
        /// switches to data mode and sends the password packet up to ten times. It returns true
        /// only after a "K" reply and after doConnectionKeepAlive has returned, so the calling
        /// worker stays inside this method for the whole session. Every other outcome hangs up,
        /// closes the port and returns false.
        /// </summary>
        public bool answerCallback(BackgroundWorker connectionWorker, String password)
        {
            try
            {
                logger.Info("Start waiting for callback...");
                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTING });
                List<byte> toSend = new List<byte>();

                //create the SerialPort object (configured by properties) if it was not opened by command line arguments
                if (serialPort == null)
                {
                    initializeSerialPort(com.braretec.SoftInstaller.Properties.Settings.Default.SerialPortName);
                }

                //if found open it in command mode
                Monitor.Enter(serialPort);


                // A port left open by an earlier session is reused as it is.
                if (!serialPort.IsOpen)
                    serialPort.Open();

                logger.Info("Serialport switched to command mode");
                // RTS high is what the code uses for modem command mode; it is lowered again
                // before the password exchange.
                serialPort.RtsEnable = true;


                logger.Info("waiting for the first ring...");

                //read the next packet: it could be R (Ring) or Done packet

                firstReceiveMaxWait = Properties.Settings.Default.MODEM_MAX_CALLBACK_WAIT * 1000; //il tempo maximo di ricezione del pacchetto così corisponde al max tempo di attesa della prima chiamata

                // Raw read without a checksum test, because ring and done replies are bare single
                // characters. The wait is MODEM_MAX_CALLBACK_WAIT seconds, e.g. a setting of 60
                // gives 60000 ms.
                byte[] answer = readPacketFromBuffer(false);


                //no ring has been received before the max timeout
                if (answer == null)
                {
                    logger.Info("No ring received before the waiting timeout of " + Properties.Settings.Default.MODEM_MAX_CALLBACK_WAIT + " seconds");
                    connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CALLBACK_MAXWAIT_EXPIRED });
                    serialPort.Close();
                    Monitor.Exit(serialPort);
                    return false;
                }

                //uno o più pacchetti sono arrivati controlliamo il contenuto.
                //set the max timeout to some seconds: if the first ring is to long before coming... stop it


                if (answer.Length == 1 && Encoding.ASCII.GetString(answer, 0, 1).Equals("R"))
                {
                    // Only a single-byte "R" counts as a ring; a longer burst that starts with "R"
                    // goes to the failure branch at the end.
                    logger.Info("Ring received");

                    //handle ring: count them 
                    int numRing = 1;
                    // Later rings must follow within 5 s of each other; a longer gap or any other
                    // data ends the counting early, and the call is answered anyway.
                    firstReceiveMaxWait = 5000;
                    // The do-while always reads at least one more packet. With MODEM_NUM_RINGS =
                    // 3, the first ring gives 1 and the loop takes two more rings (2, then 3)
                    // before stopping. With a setting of 1 it still waits for one extra packet
                    // before answering.
                    do
                    {
                        answer = readPacketFromBuffer(false);

                        if (answer != null && answer.Length == 1 && Encoding.ASCII.GetString(answer, 0, 1).Equals("R"))
                        {
                            logger.Info("Ring received");
                            numRing++;
                        }
                        else
                        {
                            break;
                        }
                    } while (numRing < Properties.Settings.Default.MODEM_NUM_RINGS);

                    logger.Info("Hanging up the line...");

                    // Modem commands go out as bare ASCII letters through writeToSerialPort,
                    // without the checksum byte used for device packets.
                    toSend.Clear();
                    toSend.AddRange(Encoding.ASCII.GetBytes("A"));
                    writeToSerialPort(toSend);

                    readPacketFromBuffer(false); //hangup sends a done packet wait for it

                    //try to authenticate the software
                    int authentication = -1;

                    //reopen the line
                    serialPort.RtsEnable = false;
                    logger.Info("Serialport switched to data mode");


                    //write the auth byte array
                    byte[] authToSend = generateCheckPasswordPacket(password);

                    //set the maximum waiting time to some seconds, after that exit associated error message
                    firstReceiveMaxWait = 5000; //durante dell'handshake il tempo di attesa massimo di risposta torna a 5 secondi

                    //try to authenticate for some times, exit if not authenticated
                    int numberOfAuthAttempts = 0;
                    // The counter is tested before each write, so at most ten password packets are
                    // sent; a result of -1 (no reply, bad checksum or unexpected packet) triggers
                    // the next attempt.
                    do
                    {
                        if (numberOfAuthAttempts == 10)
                        {
                            connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                            connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.HANGING_DOWN });
                            hangDownModem(connectionWorker);
                            serialPort.Close();
                            Monitor.Exit(serialPort);
                            return false;
                        }

                        serialPort.Write(authToSend, 0, authToSend.Length);
                        numberOfAuthAttempts++;

                        //blocking method
                        authentication = readLinkedOrDonePacket();
                    } while (authentication == -1);

                    // Only 0 (a "K" reply) leads to a session. Code 1, which connectByModem treats
                    // as a callback request, falls into the default branch here and hangs up.
                    switch (authentication)
                    {
                        case 0:
                            {
                                // The lock is released before the keep-alive loop so that other
                                // callers can reach the port between keep-alive rounds.
                                Monitor.Exit(serialPort);
                                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTED });
                                doConnectionKeepAlive(connectionWorker, true);
                                return true;
                            }

                        default:
                            {
                                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                                hangDownModem(connectionWorker);
                                serialPort.Close();
                                Monitor.Exit(serialPort);
                                return false;
                            }
                    }



                }
                else
                {
                    logger.Debug("Connection fail: unknown data received while waiting the first ring");
                    connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                    hangDownModem(connectionWorker);
                    serialPort.Close();
                    Monitor.Exit(serialPort);
                    return false;
                }


            }
            catch (Exception ex)
            {
                // Any exception, including one from Open, is logged, reported as CONNECTION_FAIL
                // and followed by a hang-up attempt and a close.
                logger.Error("", ex);

                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                hangDownModem(connectionWorker);
                serialPort.Close();
                Monitor.Exit(serialPort);
                return false;
            }
        }

        /// <summary>
        /// Dials out through the modem. It resets the line with "A" and requires a single "O",
        /// dials "D" plus the number, and on a "C" reply runs the password handshake in data mode.
        /// A "K" reply starts the keep-alive loop and returns true when that loop ends. An "O"
        /// reply hangs up, closes the port, releases the lock and hands over to answerCallback,
        /// whose result is returned. No reply to the dial sends "H" and fails; anything else hangs
        /// up and fails.
        /// </summary>
        public bool connectByModem(BackgroundWorker connectionWorker, string password, string phoneNumber)
        {
            try
            {
                // Holds the code from readLinkedOrDonePacket: 0 for "K", 1 for "O", -1 for
                // anything else.
                int responseType = -1;

                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTING });

                List<byte> toSend = new List<byte>();


                //create the SerialPort object (configured by properties) if it was not opened by command line arguments
                if (serialPort == null)
                {
                    initializeSerialPort(com.braretec.SoftInstaller.Properties.Settings.Default.SerialPortName);

                }

                //if found open it in command mode
                Monitor.Enter(serialPort);


                if (!serialPort.IsOpen)
                    serialPort.Open();

                serialPort.RtsEnable = true;
                logger.Info("Serialport switched to command mode");

                // RESET LINE
                toSend.Clear();
                toSend.AddRange(Encoding.ASCII.GetBytes("A"));
                writeToSerialPort(toSend);

                logger.Info("Hanging up line;;;");

                // MODEM_PACKET_TIMEOUT is in seconds; e.g. 3 gives a 3000 ms wait for the modem's
                // reply to "A".
                firstReceiveMaxWait = Properties.Settings.Default.MODEM_PACKET_TIMEOUT * 1000;
                //read the next packet: it could be OK (O) or any else
                byte[] answer = readPacketFromBuffer(false);

                if (answer == null)
                {
                    connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.NO_MODEM_RESPONSE });
                    logger.Error("No modem response");
                    hangDownModem(connectionWorker);
                    serialPort.Close();
                    Monitor.Exit(serialPort);
                    return false;
                }

                // The modem must answer with exactly one "O"; any other reply skips this block and
                // ends at the failure code after it.
                if (answer.Length == 1 && Encoding.ASCII.GetString(answer, 0, 1).Equals("O"))
                {

                    // Stale bytes in both directions are dropped so that earlier traffic cannot be
                    // mistaken for the dial reply.
                    serialPort.DiscardOutBuffer();
                    serialPort.DiscardInBuffer();

                    //send dialing command and wait for an answer packet

                    //write the dial command
                    toSend.Clear();
                    // The dial command is "D" followed by the number's ASCII bytes, e.g. "D123"
                    // for 123, with no terminator or checksum.
                    toSend.AddRange(Encoding.ASCII.GetBytes("D"));
                    toSend.AddRange(Encoding.ASCII.GetBytes(phoneNumber));

                    //setting the max waiting time to some seconds
                    firstReceiveMaxWait = Properties.Settings.Default.MODEM_MAX_WAITING_ANSWER * 1000;

                    //try to dial 

                    writeToSerialPort(toSend);



                    // The dial reply may take up to MODEM_MAX_WAITING_ANSWER seconds, the wait set
                    // just before the write.
                    connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.DIALING, phoneNumber });

                    logger.Info("Dialing... " + phoneNumber);
                    // Read without a checksum test; only the first character of the reply is
                    // inspected, so extra bytes after "C" do not matter.
                    answer = readPacketFromBuffer(false);

                    //try to authenticate

                    if (answer != null)
                    {
                        // Only 'C' (line up) moves on to authentication. 'L' and any other reply
                        // fall through, hang up and return false.
                        switch (Encoding.ASCII.GetString(answer, 0, 1))
                        {
                            case "C":
                                {
                                    logger.Info("Line is up!");
                                    //the line is free: reopen a new serial port in data mode
                                    serialPort.RtsEnable = false;

                                    logger.Info("Serialport switched to data mode");

                                    //write the auth byte array
                                    byte[] authToSend = generateCheckPasswordPacket(password);

                                    //setting the max waiting time to some seconds
                                    firstReceiveMaxWait = 5000; //durante dell'handshake il tempo di attesa massimo di risposta torna a 5 secondi

                                    //try to authenticate for some times, exit if not authenticated
                                    int numberOfAuthAttempts = 0;
                                    // Same ten-packet limit as in answerCallback: the counter is
                                    // checked before each write.
                                    do
                                    {
                                        if (numberOfAuthAttempts == 10)
                                        {
                                            connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                                            connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.HANGING_DOWN });
                                            hangDownModem(connectionWorker);
                                            serialPort.Close();
                                            Monitor.Exit(serialPort);
                                            return false;
                                        }

                                        serialPort.Write(authToSend, 0, authToSend.Length);
                                        numberOfAuthAttempts++;

                                        //blocking method
                                        responseType = readLinkedOrDonePacket();
                                    } while (responseType == -1);


                                    switch (responseType)
                                    {
                                        case 0:
                                            {
                                                Monitor.Exit(serialPort);
                                                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTED });
                                                logger.Info("Connected to device: phone number = " + phoneNumber);

                                                //start the connection keep alive
                                                doConnectionKeepAlive(connectionWorker, true);

                                                return true;
                                            }
                                        // The callback path closes the port before answerCallback,
                                        // which reopens the same SerialPort object and takes the
                                        // lock again.
                                        case 1:
                                            {
                                                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CALLBACK_REQUEST });
                                                logger.Info("Callback requested");

                                                hangDownModem(connectionWorker);
                                                serialPort.Close();
                                                Monitor.Exit(serialPort);
                                                return answerCallback(connectionWorker, password);
                                            }
                                        default:
                                            {
                                                break;
                                            }
                                    }


                                    break;
                                }
                            case "L":
                                {
                                    break;
                                }

                        }

                        connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                        hangDownModem(connectionWorker);
                        serialPort.Close();
                        Monitor.Exit(serialPort);
                        return false;
                    }
                    else
                    {
                        // No dial reply within the wait: the modem is put back in command mode and
                        // sent "H" directly rather than through hangDownModem, so no HANGING_DOWN
                        // progress is reported.
                        connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.NO_LINE_RESPONSE });
                        logger.Info("No answer");

                        serialPort.RtsEnable = true;


                        toSend.Clear();
                        toSend.AddRange(Encoding.ASCII.GetBytes("H"));
                        writeToSerialPort(toSend);
                        serialPort.Close();
                        Monitor.Exit(serialPort);
                        return false;
                    }

                }

                // Reached only when the reply to "A" was not a lone "O"; execution then falls
                // through to the final return false.
                logger.Error("Error during line hang up: unknow data received waiting for done packet as acknoledge of hang up");
                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                hangDownModem(connectionWorker);
                serialPort.Close();
                Monitor.Exit(serialPort);
            }
            catch (Exception ex)
            {
                logger.Error("", ex);

                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();

                Monitor.Exit(serialPort);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Reports HANGING_DOWN, raises RTS for command mode and sends "H" without waiting for a
        /// reply; closing the port and releasing the lock are left to the caller.
        /// </summary>
        private void hangDownModem(BackgroundWorker connectionWorker)
        {
            connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.HANGING_DOWN });

            List<byte> toSend = new List<byte>();

            serialPort.RtsEnable = true;

            toSend.Clear();
            toSend.AddRange(Encoding.ASCII.GetBytes("H"));
            writeToSerialPort(toSend);
        }

        /// <summary>
        /// Runs on the connecting worker until the user cancels or the link fails. Each round tries
        /// the lock for 100 ms; if the lock is busy, for example during a variable transfer, the
        /// round is skipped. With the lock held it asks for the model and version labels and
        /// reports CONNECTION_ON with both, so the link is checked about once a second plus the
        /// exchange time. Cancellation or a failed query hangs up (modem only), closes and disposes
        /// the port and releases the lock.
        /// </summary>
        private void doConnectionKeepAlive(BackgroundWorker connectionWorker, bool usingModem)
        {
            try
            {
                while (true)
                {
                    if (Monitor.TryEnter(serialPort, 100))
                    {
                        if (!connectionWorker.CancellationPending)
                        {
                            logger.Debug("SENDING KEEPALIVE");
                            // Each label is one status request; either can come back null on a
                            // timeout, a bad checksum or a reply that does not start with "S".
                            string modelLabel = getModelLabel();
                            string versionLabel = getVersionLabel();

                            if (modelLabel != null && versionLabel != null)
                            {
                                logger.Debug("Keep alive done");
                                // Substring(1) drops the first character of each label. A missing
                                // model or version reply is a lost link.
                                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_ON, modelLabel.Substring(1), versionLabel.Substring(1) });
                                Monitor.Exit(serialPort);
                            }
                            else //connection lost
                            {
                                logger.Error("Keep alive failed!");
                                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_LOST });


                                if (usingModem)
                                {
                                    hangDownModem(connectionWorker);
                                }

                                serialPort.Close();
                                serialPort.Dispose();
                                Monitor.Exit(serialPort);
                                break;
                            }

                        }
                        else
                        {
                            logger.Info("Connection stopped by user");
                            connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.DISCONNECTED });

                            if (usingModem)
                            {
                                hangDownModem(connectionWorker);
                            }

                            serialPort.Close();
                            serialPort.Dispose();
                            Monitor.Exit(serialPort);
                            break;
                        }

                    }

                    // Sleeps outside the lock so other callers can take the port between rounds.
                    Thread.Sleep(1000);
                }
            }
            catch (InvalidOperationException)
            {
                // SerialPort raises InvalidOperationException when it is used after the port has
                // closed, so this is treated as a lost link.
                logger.Error("Connection lost");
                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_LOST });

                if (usingModem)
                {
                    hangDownModem(connectionWorker);

                }

                serialPort.Close();
                serialPort.Dispose();
                Monitor.Exit(serialPort);
                return;
            }
            catch (UnauthorizedAccessException)
            {
                // UnauthorizedAccessException ends the loop silently, with no progress report,
                // hang-up or close.
                return;
            }

        }

        /// <summary>
        /// Writes the bytes exactly as given; it is used for the modem's bare letter commands,
        /// while device packets are built with a checksum and written directly.
        /// </summary>
        private void writeToSerialPort(List<byte> toSend)
        {
            serialPort.Write(toSend.ToArray(), 0, toSend.Count);
        }

        /// <summary>
        /// Connects over a direct cable. It clears both buffers, sends the password packet up to
        /// three times and, on a "K" or "O" reply, reports CONNECTED and stays in the keep-alive
        /// loop; true is returned only after that loop ends. Unlike the modem paths it never
        /// changes RTS, and it accepts "O" as success because any code other than -1 ends the
        /// attempt loop.
        /// </summary>
        public bool connectBySerialPort(BackgroundWorker connectionWorker, String password)
        {
            //max serial port response time
            firstReceiveMaxWait = Properties.Settings.Default.CABLE_PACKET_TIMEOUT * 1000;


            // CABLE_PACKET_TIMEOUT is in seconds and applies to every later reply in the session,
            // including transfers, until another connect path changes it.
            try
            {
                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTING });

                logger.Info("Connecting by serial port " + Properties.Settings.Default.SerialPortName + "...");

                //create the SerialPort object (configured by properties) if it was not opened by command line arguments
                if (serialPort == null)
                {
                    initializeSerialPort(com.braretec.SoftInstaller.Properties.Settings.Default.SerialPortName);
                }

                //if found open it in command mode
                Monitor.Enter(serialPort);


                if (!serialPort.IsOpen)
                    serialPort.Open();

                // Dropping buffered bytes first keeps leftovers from an earlier session out of the
                // first reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                //with the cable never write minus or plus as first command

                //try to assess the device if it has answered
                //if found verify the authentication
                //if authenticated return true

                //write the auth byte array
                byte[] authToSend = generateCheckPasswordPacket(password);

                //try to authenticate for some times, exit if not authenticated
                int numberOfAuthAttempts = 0;
                // The counter is tested before each write: after three password packets the lock
                // is released, the port closed and CONNECTION_FAIL reported.
                do
                {
                    if (numberOfAuthAttempts == 3)
                    {
                        Monitor.Exit(serialPort);
                        serialPort.Close();
                        connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_FAIL });
                        return false;
                    }

                    serialPort.Write(authToSend, 0, authToSend.Length);
                    numberOfAuthAttempts++;

                    //blocking method
                } while (readLinkedOrDonePacket() == -1);

                // Released before the keep-alive loop for the same reason as in the modem paths,
                // so transfers can run between rounds.
                Monitor.Exit(serialPort);
                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTED });

                //start the connection keep alive
                doConnectionKeepAlive(connectionWorker, false);

                return true;

            }
            catch (Exception ex)
            {
                logger.Fatal("", ex);

                // Any failure here, including one raised before the lock was taken, is reported as
                // a lost connection. The port is closed and the lock released if this thread holds it.
                connectionWorker.ReportProgress(0, new Object[] { CONNECTION_STATUS.CONNECTION_LOST });
                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();
                if (serialPort != null && Monitor.IsEntered(serialPort))
                    Monitor.Exit(serialPort);
                return false;
            }


        }
        #endregion

        #region TECNO PROTOCOL

        /// <summary>
        /// Maps the password reply to a code: a 2-byte "K" packet gives 0, a 2-byte "O" packet
        /// gives 1, and no reply, a bad checksum or any other packet gives -1. A 2-byte packet is
        /// the letter plus its checksum, e.g. "K" is 0x4B and passes with 0xAA + 0x4B = 0xF5.
        /// </summary>
        private int readLinkedOrDonePacket()
        {
            // readPacketFromBuffer has already tested the checksum; verifyChecksum below also
            // turns a null reply into -1.
            byte[] response = readPacketFromBuffer(true);

            if (verifyChecksum(response))
            {
                if (response.Length == 2 && Encoding.ASCII.GetString(response, 0, 1).Equals("K"))
                {
                    logger.Debug("Authentication success!");
                    return 0;
                }

                if (response.Length == 2 && Encoding.ASCII.GetString(response, 0, 1).Equals("O"))
                {
                    logger.Debug("Authentication success - CALLBACK request!");
                    return 1;
                }
            }


            logger.Debug("Authentication failed!");
            return -1;
        }

        /// <summary>
        /// Builds the fixed 8-byte password packet: "P" at index 0, the password's ASCII bytes from
        /// index 1, zero padding after a shorter password, and a checksum of indexes 0 to 6 at
        /// index 7. For "abc" the packet is P, a, b, c, 0, 0, 0, checksum.
        /// </summary>
        private byte[] generateCheckPasswordPacket(String password)
        {
            byte[] tmpBuffer = new byte[8];
            tmpBuffer[0] = Encoding.ASCII.GetBytes("P")[0];

            byte[] packed_code_array = Encoding.ASCII.GetBytes(password);

            for (int i = 0; i < packed_code_array.Length; i++)
            {
                tmpBuffer[i + 1] = packed_code_array[i];
            }

            tmpBuffer[7] = calculateChecksum(tmpBuffer, 0, 6);

            return tmpBuffer;
        }

        /// <summary>
        /// This moves the device to the given 2048-byte page of the current variable. An 'O' reply
        /// is success, and any other reply, no reply or a bad reply throws.
        /// </summary>
        private void changePacketOffset(int offset)
        {
            //write new packet offset
            byte[] changeOffsetBuffer = new byte[3];
            changeOffsetBuffer[0] = Encoding.ASCII.GetBytes("M")[0];
            // The page number is cast to a byte, and the checksum covers only the letter and that
            // byte (indexes 0 and 1).
            changeOffsetBuffer[1] = (byte)offset;
            changeOffsetBuffer[2] = calculateChecksum(changeOffsetBuffer, 0, 1);

            serialPort.Write(changeOffsetBuffer, 0, 3);

            //read_status
            byte[] response = readPacketFromBuffer(true);

            if (verifyChecksum(response))
            {
                if (Encoding.ASCII.GetString(response, 0, 1).Equals("O"))
                {
                    logger.Debug("CHANGE OFFSET");
                    //success
                    return;
                }
            }
            throw new Exception("Change offset not completed");
        }

        /// <summary>
        /// Reads a whole variable. It asks for the size with getDimAsync, then requests packets by
        /// index until that many bytes are copied, moving to the next 2048-byte page when the byte
        /// count crosses a page boundary. Progress goes out as START_VARIABLE, CONTINUE_VARIABLE
        /// after every packet, and END_VARIABLE. A size of -1 reports TRANSFER_ERROR and returns
        /// null, and so does a packet that fails three tries. The first page command sent is for
        /// page 1; none is sent for page 0.
        /// </summary>
        private byte[] readVariable(byte id, String variableName, BackgroundWorker wk)
        {


            //get the variable len
            int variableDim = getDimAsync(id);
            if (variableDim == -1)
            {
                //an error occured
                wk.ReportProgress(0, new Object[] { READ_WRITE_PROGRESS.TRANSFER_ERROR });
                return null;
            }

            int currentPacket = 0;
            logger.Debug("Reading variable: " + variableName + " id: " + id + " length " + variableDim + "...");


            //read variable
            byte[] variableValue = new byte[variableDim];
            int variableValueIndex = 0;
            int currentPacketOffset = 0;

            wk.ReportProgress(0, new Object[] { READ_WRITE_PROGRESS.START_VARIABLE, variableName, variableDim });
            do
            {
                // Page number = index / 2048 (8 bytes per packet, 256 packets per page). At index
                // 2048 the page is 1, so the counter moves from 0 to 1 and "M" with 1 is sent;
                // pages advance one at a time.
                if (Math.Floor((((float)variableValueIndex / 8) / 256)) != currentPacketOffset)
                {
                    currentPacketOffset++;
                    changePacketOffset(currentPacketOffset);
                }

                //calcolate the current offset
                currentPacket = (variableValueIndex / 8) % 256;

                // The packet index wraps at 256 within a page: index 2056 gives 2056 / 8 = 257,
                // and 257 % 256 = 1. readPacketAsync returns the payload with the letter and
                // checksum already stripped.
                byte[] read_packet = readPacketAsync(currentPacket, 1);

                if (read_packet != null)
                {
                    // variableValueIndex advances by the payload length, so the next packet index
                    // follows from how many bytes actually arrived.
                    for (int i = 0; i < read_packet.Length; i++)
                    {
                        variableValue[variableValueIndex] = read_packet[i];
                        variableValueIndex++;

                    }

                    wk.ReportProgress(variableValueIndex, new Object[] { READ_WRITE_PROGRESS.CONTINUE_VARIABLE, variableName, variableValueIndex });
                }
                else
                {
                    logger.Error("More then 3 ritries reading variable " + variableName + " at offset " + currentPacket);
                    return null;
                }
            } while (variableValueIndex < variableDim);

            wk.ReportProgress(variableValueIndex, new Object[] { READ_WRITE_PROGRESS.END_VARIABLE, variableName, variableValueIndex });



            logger.Debug("Reading variable " + variableName + ": DONE");
            return variableValue;
        }

        /// <summary>
        /// Writes data into a variable whose size on the device, from getDimAsync, must equal
        /// data.Length. A size of -1 reports TRANSFER_ERROR, and a size mismatch is only logged.
        /// Both return false. Data goes out in chunks of up to 8 bytes, each sent with up to three
        /// writePacket attempts, crossing pages as readVariable does; the first chunk that still
        /// fails returns false.
        /// </summary>
        private bool writeVariable(byte id, byte[] data, String variableName, BackgroundWorker wk)
        {
            int currentPacket = 0;
            int currentPacketRowIndex = 0;
            int toBeWrittenCount = 0;

            //get the variable len
            int variableDim = getDimAsync(id);
            logger.Debug("Writing variable: " + variableName + " id: " + id + " length " + variableDim + "...");

            if (variableDim == -1)
            {
                //an error occured
                wk.ReportProgress(0, new Object[] { READ_WRITE_PROGRESS.TRANSFER_ERROR });
                return false;
            }

            bool variableWritten = false;
            int variableValueIndex = 0;
            //check data length
            if (data.Length != variableDim)
            {
                logger.Error("Error writing variable " + variableName + " lenght is " + data.Length + " expected " + variableDim);
                return false;
            }

            int currentPacketOffset = 0;
            wk.ReportProgress(0, new Object[] { READ_WRITE_PROGRESS.START_VARIABLE, variableName, variableDim });

            List<byte> variableValue = new List<byte>();
            variableValue.AddRange(data);
            do
            {
                if (Math.Floor((((float)variableValueIndex / 8) / 256)) != currentPacketOffset)
                {
                    currentPacketOffset++;
                    changePacketOffset(currentPacketOffset);
                }

                //calcolate the current offset
                currentPacket = (variableValueIndex / 8) % 256;
                // Start of this chunk in data = packet * 8 + page * 2048. At index 2056 the page
                // is 1 and the packet 1, so the chunk starts at 8 + 2048 = 2056.
                currentPacketRowIndex = currentPacket * 8 + currentPacketOffset * 2048;
                // The last chunk may be shorter. For a 2059-byte variable the chunk at 2056 has
                // min(2059 - 2056, 8) = 3 bytes, and the loop ends when the index reaches exactly
                // 2059.
                toBeWrittenCount = Math.Min(variableValue.Count - currentPacketRowIndex, 8);

                variableWritten = false;
                // A failed attempt resends the same chunk to the same packet index; the page
                // command is not repeated between attempts.
                for (int i = 0; !variableWritten && i < 3; i++)
                {
                    if (i > 0)
                    {
                        logger.Debug("VariableName: " + variableName + ", retrying write packet offset " + currentPacket + " for the " + i + " time");
                    }

                    variableWritten = writePacket(variableValue.GetRange(currentPacketRowIndex, toBeWrittenCount).ToArray(), currentPacket);
                }

                if (variableWritten)
                {
                    variableValueIndex += toBeWrittenCount;
                    wk.ReportProgress(variableValueIndex, new Object[] { READ_WRITE_PROGRESS.CONTINUE_VARIABLE, variableName, variableValueIndex });
                }
                else
                {
                    logger.Debug("FAILED TO WRITE VariableName: " + variableName + " at packet offset " + currentPacket);
                    return false;
                }
            } while (variableValueIndex != variableDim);

            wk.ReportProgress(variableValueIndex, new Object[] { READ_WRITE_PROGRESS.END_VARIABLE, variableName, variableValueIndex });

            return true;


        }

        /// <summary>
        /// Sends "D", the variable id and a checksum, then reads the size from bytes 2 and 3 of a
        /// "D" reply with BitConverter.ToInt16. That uses the host byte order (low byte first on
        /// little-endian machines), so bytes 0x00, 0x01 give 256. An "E" reply throws; no reply, a
        /// bad checksum or any other letter gives -1. It blocks until the reply arrives or the wait
        /// expires.
        /// </summary>
        public int getDimAsync(byte id)
        {

            //write the data
            //read the received data from serialPort
            byte[] cmdDimBuffer = new byte[3];
            byte[] command = Encoding.ASCII.GetBytes("D");

            cmdDimBuffer[0] = command[0];
            cmdDimBuffer[1] = id;
            // The checksum covers indexes 0 and 1 (Length - 2 = 1, inclusive). For example, "D"
            // (0x44) with id 0x05 gives 0xAA + 0x44 + 0x05 = 0xF3.
            cmdDimBuffer[2] = calculateChecksum(cmdDimBuffer, 0, (cmdDimBuffer.Length - 2));
            serialPort.Write(cmdDimBuffer, 0, 3);


            byte[] response = readPacketFromBuffer(true);


            if (verifyChecksum(response))
            {
                if (Encoding.ASCII.GetString(response, 0, 1).Equals("D"))
                {
                    byte[] variableDim = new byte[2];
                    variableDim[0] = response[2];
                    variableDim[1] = response[3];
                    return BitConverter.ToInt16(variableDim, 0);
                }
                else if (Encoding.ASCII.GetString(response, 0, 1).Equals("E"))
                {
                    throw new Exception("Variable " + id + " not found");
                }

            }

            return -1;

        }

        /// <summary>
        /// Same request as readPacketAsync but with a single attempt and an extra checksum test.
        /// The payload is the reply minus its first letter and final checksum, so a 10-byte reply
        /// yields 8 bytes.
        /// </summary>
        private byte[] readPacket(int offset)
        {
            //write the data
            byte[] dataBuffer = new byte[3];
            byte[] command = Encoding.ASCII.GetBytes("R");

            dataBuffer[0] = command[0];
            dataBuffer[1] = (byte)offset;
            dataBuffer[2] = calculateChecksum(dataBuffer, 0, (dataBuffer.Length - 2));
            serialPort.Write(dataBuffer, 0, 3);


            byte[] responseToReturn;
            //read the received data from serialPort
            byte[] response = readPacketFromBuffer(true);


            if (verifyChecksum(response))
            {
                if (Encoding.ASCII.GetString(response, 0, 1).Equals("R"))
                {
                    responseToReturn = new byte[response.Length - 2];
                    for (int i = 1; i <= response.Length - 2; i++)
                    {
                        responseToReturn[i - 1] = response[i];
                    }

                    return responseToReturn;
                }
            }

            return null;


        }

        /// <summary>
        /// Requests one packet with "R", the packet index and a checksum, and returns the payload
        /// between the letter and the checksum. Only a missing reply (a timeout or bad checksum,
        /// both null from readPacketFromBuffer) is retried, by recursion with num_tries + 1, for
        /// three tries in all. A valid reply with another letter returns null at once.
        /// </summary>
        private byte[] readPacketAsync(int offset, int num_tries)
        {
            if (num_tries > 1)
            {
                logger.Debug("RETRY " + num_tries);
            }

            //write the data
            byte[] dataBuffer = new byte[3];
            byte[] command = Encoding.ASCII.GetBytes("R");

            dataBuffer[0] = command[0];
            // The byte cast keeps only 0 to 255, which is why callers wrap the packet index with %
            // 256.
            dataBuffer[1] = (byte)offset;
            dataBuffer[2] = calculateChecksum(dataBuffer, 0, (dataBuffer.Length - 2));
            serialPort.Write(dataBuffer, 0, 3);

            byte[] responseToReturn;
            byte[] responseRead;
            //read the received data from serialPort
            responseRead = readPacketFromBuffer(true);


            if (responseRead != null)
            {
                if (Encoding.ASCII.GetString(responseRead, 0, 1).Equals("R"))
                {
                    responseToReturn = new byte[responseRead.Length - 2];
                    for (int i = 1; i <= responseRead.Length - 2; i++)
                    {
                        responseToReturn[i - 1] = responseRead[i];
                    }

                    return responseToReturn;
                }
            }
            else if (num_tries < 3)
            {
                return readPacketAsync(offset, ++num_tries);
            }

            return null;
        }

        /// <summary>
        /// Performs one receive. It drops unread bytes, hooks serialPort_DataReceived, waits up to
        /// firstReceiveMaxWait for the reply to start, and then waits with no time limit for it to
        /// end. With verify_check_sum, a reply that fails verifyChecksum is discarded and null
        /// returned; without it, any non-empty reply is returned as it is. The handler is unhooked
        /// in finally, so it is attached only while a reply is awaited.
        /// </summary>
        private byte[] readPacketFromBuffer(bool verify_check_sum)
        {
            try
            {
                // Runs before the handler is attached, so bytes that arrived earlier cannot be
                // taken for this reply.
                serialPort.DiscardInBuffer();

                serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);

                // Times out when nothing starts arriving, e.g. after 5000 ms during the handshake;
                // the second wait has no timeout and relies on the handler setting endReceiving on
                // every path after startReceiving.
                if (startReceiving.WaitOne(firstReceiveMaxWait, false))
                {

                    //Wait B-Received
                    endReceiving.WaitOne();


                    if (receivedPacket.Count > 0)
                    {
                        if (verify_check_sum)
                        {
                            if (verifyChecksum(receivedPacket.ToArray()))
                            {
                                return receivedPacket.ToArray();
                            }
                            else
                            {
                                receivedPacket.Clear();
                            }
                        }
                        else
                        {
                            return receivedPacket.ToArray();
                        }
                    }

                }
                else
                {
                    logger.Debug("IGNORING PACKET");
                    receivedPacket.Clear();
                }
            }
            finally
            {
                // Removing a new delegate instance works because delegate equality compares target
                // and method.
                serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
            }

            return null;
        }

        /// <summary>
        /// Sends "W", the packet index, the data bytes and a checksum over all of them, and returns
        /// true only for a valid reply starting with "O". With 8 data bytes the packet is 11 bytes
        /// long, with the checksum taken over indexes 0 to 9.
        /// </summary>
        private bool writePacket(byte[] data, int offset)
        {
            List<byte> toSend = new List<byte>();

            toSend.Add(Encoding.ASCII.GetBytes("W")[0]);
            toSend.Add((byte)offset);
            toSend.AddRange(data);
            toSend.Add(calculateChecksum(toSend.ToArray(), 0, (toSend.Count - 1)));

            serialPort.Write(toSend.ToArray(), 0, toSend.Count);


            //read_status
            byte[] response = readPacketFromBuffer(true);

            if (verifyChecksum(response))
            {
                if (Encoding.ASCII.GetString(response, 0, 1).Equals("O"))
                {
                    logger.Debug("packet offset " + offset + " successfully written");
                    //success
                    return true;
                }
                else
                {
                    logger.Debug("FAILED to write packet offset " + offset);
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Sends "X" with a one-byte index and a checksum, and reports success only for a valid
        /// reply starting with "O"; newKeyCode uses it.
        /// </summary>
        private bool executePacket(int offset)
        {
            List<byte> toSend = new List<byte>();

            toSend.Add(Encoding.ASCII.GetBytes("X")[0]);
            toSend.Add((byte)offset);
            toSend.Add(calculateChecksum(toSend.ToArray(), 0, (toSend.Count - 1)));

            serialPort.Write(toSend.ToArray(), 0, toSend.Count);


            //read_status
            byte[] response = readPacketFromBuffer(true);

            if (verifyChecksum(response))
            {
                if (Encoding.ASCII.GetString(response, 0, 1).Equals("O"))
                {
                    //success
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts a packet when its last byte equals 0xAA plus all earlier bytes, summed modulo
        /// 256 because byte addition wraps. Null input or fewer than 2 bytes fails, so a bare
        /// letter without a checksum never passes.
        /// </summary>
        private bool verifyChecksum(byte[] toBeChecked)
        {
            if (toBeChecked == null)
                return false;

            if (toBeChecked.Length < 2)
                return false;

            byte base_checksum_bytes = (byte)0xAA;

            for (int i = 0; i < toBeChecked.Length - 1; i++)
            {
                base_checksum_bytes += toBeChecked[i];
            }

            return base_checksum_bytes == toBeChecked[toBeChecked.Length - 1];
        }

        /// <summary>
        /// Same sum as verifyChecksum but over an inclusive range, so callers pass the index of the
        /// last byte before the checksum slot. Byte overflow wraps silently: 0xAA + 0x60 = 0x10A
        /// becomes 0x0A.
        /// </summary>
        private byte calculateChecksum(byte[] toChecksum, int start_offset, int end_offset)
        {
            byte base_checksum_bytes = (byte)0xAA;

            for (int i = start_offset; i <= end_offset; i++)
            {
                base_checksum_bytes += toChecksum[i];
            }

            return base_checksum_bytes;
        }

        /// <summary>
        /// Sends status request 0, 0 and returns the reply between the "S" and the checksum as
        /// ASCII. The keep-alive then drops one more character, leaving the same bytes that
        /// getStatus(0x00, 0x00) returns.
        /// </summary>
        private string getModelLabel()
        {
            byte[] answer = getStatusPacket(0x00, 0x00);

            if (answer != null && Encoding.ASCII.GetString(answer, 0, 1).Equals("S"))
            {
                return (Encoding.ASCII.GetString(answer, 1, answer.Length - 2));
            }

            return null;
        }

        /// <summary>
        /// Same as getModelLabel, but with subcommand 1.
        /// </summary>
        private string getVersionLabel()
        {
            byte[] answer = getStatusPacket(0x00, 0x01);

            if (answer != null && Encoding.ASCII.GetString(answer, 0, 1).Equals("S"))
            {
                return (Encoding.ASCII.GetString(answer, 1, answer.Length - 2));
            }

            return null;
        }

        /// <summary>
        /// Collects status blocks into a dictionary keyed by name while holding the port lock; a
        /// block whose request fails is simply absent from the result. For model id "S8128", each
        /// zone block is built from two requests, subcommand 0 then 1, appended in that order. A
        /// closed port throws, and the lock is released in finally.
        /// </summary>
        public System.Collections.Generic.Dictionary<String, byte[]> retrieveStatus()
        {
            try
            {
                Monitor.Enter(serialPort);

                if (!serialPort.IsOpen)
                {
                    throw new Exception("Serial port closed");
                }


                String modelId = "";
                Dictionary<String, byte[]> toBeReturned = new Dictionary<String, byte[]>();
                byte[] stato;

                //get MODEL ID
                stato = getStatus(0x00, 0x00);
                if (stato != null)
                {
                    toBeReturned["MODEL_ID"] = stato;
                    // modelId must be read first because the zone requests below depend on it; if
                    // this request fails, it stays empty and only subcommand 0 is used.
                    modelId = Encoding.ASCII.GetString(stato, 0, stato.Length);
                }

                //get MODEL REVISION
                stato = getStatus(0x00, 0x01);
                if (stato != null)
                {
                    toBeReturned["MODEL_REVISION"] = stato;
                }

                //get ZONES OPENED
                stato = getStatus(0x01, 0x00);
                if (stato != null)
                {
                    if (modelId == "S8128")
                    {
                        List<byte> tmpStatus = new List<byte>();
                        tmpStatus.AddRange(stato);
                        // If the second half fails, the first half alone is stored.
                        byte[] stato2 = getStatus(0x01, 0x01);
                        if (stato2 != null)
                        {
                            tmpStatus.AddRange(stato2);
                        }

                        toBeReturned["ZONES_OPEN"] = tmpStatus.ToArray();
                    }
                    else
                    {
                        toBeReturned["ZONES_OPEN"] = stato;
                    }
                }


                //get ACTIVE ZONES
                stato = getStatus(0x02, 0x00);
                if (stato != null)
                {
                    if (modelId == "S8128")
                    {
                        List<byte> tmpStatus = new List<byte>();
                        tmpStatus.AddRange(stato);
                        byte[] stato2 = getStatus(0x02, 0x01);
                        if (stato2 != null)
                        {
                            tmpStatus.AddRange(stato2);
                        }

                        toBeReturned["ZONES_ACTIVE_OPEN"] = tmpStatus.ToArray();
                    }
                    else
                    {
                        toBeReturned["ZONES_ACTIVE_OPEN"] = stato;
                    }
                }


                //get TAMPER STATUS
                stato = getStatus(0x03, 0x00);
                if (stato != null)
                {
                    if (modelId == "S8128")
                    {
                        List<byte> tmpStatus = new List<byte>();
                        tmpStatus.AddRange(stato);
                        byte[] stato2 = getStatus(0x03, 0x01);
                        if (stato2 != null)
                        {
                            tmpStatus.AddRange(stato2);
                        }

                        toBeReturned["ZONES_TAMPER"] = tmpStatus.ToArray();
                    }
                    else
                    {
                        toBeReturned["ZONES_TAMPER"] = stato;
                    }
                }

                //get partition ACTIVE
                stato = getStatus(0x04, 0x00);
                if (stato != null)
                {
                    toBeReturned["PARTIALS_ACTIVE"] = stato;
                }

                //get outputs status
                stato = getStatus(0x05, 0x00);
                if (stato != null)
                {
                    toBeReturned["OUTPUTS_STATUS"] = stato;
                }

                return toBeReturned;

            }
            finally
            {
                Monitor.Exit(serialPort);
            }
        }

        /// <summary>
        /// Runs device command 0x02 under the port lock; the result is true only when the device
        /// replies "O".
        /// </summary>
        public bool newKeyCode()
        {
            try
            {
                Monitor.Enter(serialPort);
                return executePacket(0x02);
            }
            finally
            {
                Monitor.Exit(serialPort);
            }
        }

        /// <summary>
        /// Sends "S", command, subcommand and a checksum over the first three bytes; it returns the
        /// whole reply, letter and checksum included, or null.
        /// </summary>
        private byte[] getStatusPacket(byte command, byte subcommand)
        {
            //write the data
            //read the received data from serialPort
            byte[] cmdStatusBuffer = new byte[4];
            byte[] commandStatus = Encoding.ASCII.GetBytes("S");

            cmdStatusBuffer[0] = commandStatus[0];
            cmdStatusBuffer[1] = command;
            cmdStatusBuffer[2] = subcommand;
            cmdStatusBuffer[3] = calculateChecksum(cmdStatusBuffer, 0, (cmdStatusBuffer.Length - 2));
            serialPort.Write(cmdStatusBuffer, 0, 4);

            byte[] response = readPacketFromBuffer(true);

            if (verifyChecksum(response))
            {
                return response;
            }

            return null;
        }

        /// <summary>
        /// Three-byte variant without a subcommand; the reply handling is the same.
        /// </summary>
        private byte[] getStatusPacket(byte command)
        {
            //write the data
            //read the received data from serialPort
            byte[] cmdStatusBuffer = new byte[3];
            byte[] commandStatus = Encoding.ASCII.GetBytes("S");

            cmdStatusBuffer[0] = commandStatus[0];
            cmdStatusBuffer[1] = command;
            cmdStatusBuffer[2] = calculateChecksum(cmdStatusBuffer, 0, (cmdStatusBuffer.Length - 2));
            serialPort.Write(cmdStatusBuffer, 0, 3);

            byte[] response = readPacketFromBuffer(true);

            if (verifyChecksum(response))
            {
                return response;
            }

            return null;
        }

        /// <summary>
        /// Strips two leading bytes and the checksum, so a 6-byte reply yields bytes 2 to 4 and a
        /// 4-byte reply yields one byte. Replies of 3 bytes or fewer give null, as do failed
        /// requests.
        /// </summary>
        private byte[] getStatus(byte command, byte subcommand)
        {
            byte[] response = getStatusPacket(command, subcommand);

            if (response != null && response.Length > 3)
            {
                List<byte> result = new List<byte>();
                result.AddRange(response);
                return result.GetRange(2, response.Length - 3).ToArray();
            }

            return null;
        }

        private byte[] getStatus(byte command)
        {
            byte[] response = getStatusPacket(command);

            if (response != null && response.Length > 3)
            {
                List<byte> result = new List<byte>();
                result.AddRange(response);
                return result.GetRange(2, response.Length - 3).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Reads every variable of the named sections, in model order, except those listed in
        /// escluse. The id is the two hex digits at positions 2 and 3 of the code string, so "0x1A"
        /// gives 0x1A. A failed variable returns false. Cancellation, checked after each stored
        /// variable, returns true with only part of the data. The lock is released on every exit,
        /// and exceptions are rethrown.
        /// </summary>
        public bool readVariableSections(BackgroundWorker wk, List<String> sectionNameToFetch, List<String> escluse)
        {
            // Replacing the cache here means a failed or cancelled read leaves only this call's
            // variables in it.
            dataReadFromDevice = new ComunicatorCache();
            Monitor.Enter(serialPort);
            try
            {
                foreach (VariableSection section in variableModel.VariablesSections.VariableSection)
                {

                    if (sectionNameToFetch.Contains(section.name))
                    {
                        // START_VARIABLE_GROUP reports the section's full variable count, excluded
                        // variables included.
                        wk.ReportProgress(0, new Object[] { READ_WRITE_PROGRESS.START_VARIABLE_GROUP, section.name, section.Variable.Length });

                        foreach (Variable variable in section.Variable)
                        {
                        
                            if (!escluse.Contains(variable.name))
                            {
                                byte[] read = readVariable(byte.Parse(variable.code.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier), variable.name, wk);


                                if (read != null)
                                {
                                    dataReadFromDevice.setVariableByName(variable.name, read);
                                }

                                // A null result ends the whole transfer at once; the variables
                                // read so far stay in dataReadFromDevice.
                                if (read == null)
                                {
                                    //error occoured while reading variable

                                    //stop received data event handler
                                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);

                                    Monitor.Exit(serialPort);
                                    return false;
                                }
                                else if (wk.CancellationPending)
                                {
                                    //stop received data event handler
                                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                                    Monitor.Exit(serialPort);
                                    return true;
                                }
                            }
                        }
                    }
                }
                Monitor.Exit(serialPort);
                return true;
            }
            catch
            {
                // an error of the port or of the panel ends the transfer: the lock is released
                Monitor.Exit(serialPort);
                throw;
            }
        }


        /// <summary>
        /// Reads variable 0x48 under the port lock and returns it as ASCII without its last byte,
        /// the terminator that write_TECNO_PSWD_ID appends. A failed read returns an empty string.
        /// </summary>
        public String read_TECNO_PSWD_ID(BackgroundWorker wk)
        {
            try
            {
                Monitor.Enter(serialPort);
                byte[] value = readVariable(byte.Parse("48", System.Globalization.NumberStyles.AllowHexSpecifier), "TECNO_PSWD_ID", wk);
                
                if (value != null)
                {
                    return Encoding.ASCII.GetString(value,0,value.Length-1); 
                } 
                return "";
               


            }
            finally
            {
                Monitor.Exit(serialPort);
            }

        }

        /// <summary>
        /// Writes the password as ASCII plus a trailing 0x00 into variable 0x48. writeVariable
        /// refuses the data unless the password length + 1 equals the size the device reports, so a
        /// size of 9 takes an 8-character password.
        /// </summary>
        public bool write_TECNO_PSWD_ID(BackgroundWorker wk,String password)
        {
            try
            {
                Monitor.Enter(serialPort);
                List<byte> pswd = new List<byte>();
                pswd.AddRange(Encoding.ASCII.GetBytes(password));
                pswd.Add((byte)0x00);
                return writeVariable(byte.Parse("48", System.Globalization.NumberStyles.AllowHexSpecifier), pswd.ToArray(), "TECNO_PSWD_ID", wk);
               
            }
            finally
            {
                Monitor.Exit(serialPort);
            }
        }

        /// <summary>
        /// Writes, in model order, every variable of the named sections that is not excluded and
        /// has a value in dataToWriteToDevice; variables with no value are logged and skipped. The
        /// first failed write returns false. Cancellation, checked after each variable whether
        /// written or skipped, returns true. The lock is released on every exit, and exceptions are
        /// rethrown.
        /// </summary>
        public bool writeVariableSections(BackgroundWorker wk, List<String> sectionNameToFetch,List<String>escluse)
        {
            bool ret = true;
            Monitor.Enter(serialPort);
            try
            {
                foreach (VariableSection section in variableModel.VariablesSections.VariableSection)
                {
                    if (sectionNameToFetch.Contains(section.name))
                    {
                        wk.ReportProgress(0, new Object[] { READ_WRITE_PROGRESS.START_VARIABLE_GROUP, section.name, section.Variable.Length });

                        foreach (Variable variable in section.Variable)
                        {
                            if (!escluse.Contains(variable.name))
                            {
                                if (dataToWriteToDevice.getVariableByName(variable.name) != null)
                                {
                                    ret = writeVariable(byte.Parse(variable.code.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier), dataToWriteToDevice.getVariableByName(variable.name), variable.name, wk);
                                    if (!ret)
                                    {
                                        serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                                        Monitor.Exit(serialPort);
                                        return false;
                                    }
                                }
                                else
                                {
                                    // This uses MainForm's logger, not this class's.
                                    MainForm.logger.Fatal("[]--- NO VALUE for: " + variable.name);
                                }

                                if (wk.CancellationPending)
                                {
                                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                                    Monitor.Exit(serialPort);
                                    return true;
                                }
                            }
                        }
                    }
                }
                Monitor.Exit(serialPort);
                return true;
            }
            catch
            {
                // an error of the port or of the panel ends the transfer: the lock is released
                Monitor.Exit(serialPort);
                throw;
            }
        }

        /*
         * fetch the variable if contained inside Comunicator..xml file
         */
        public byte[] fetchVariable(BackgroundWorker wk, String variableName)
        {
            // Looks the name up across all sections and reads it under the lock. The first match
            // wins, and exclusions are not consulted. An unknown name, a failed read or any
            // exception gives null.
            try
            {
                Monitor.Enter(serialPort);
                foreach (VariableSection section in variableModel.VariablesSections.VariableSection)
                {
                    foreach (Variable variable in section.Variable)
                    {
                        if (variableName.Equals(variable.name))
                        {
                            return readVariable(byte.Parse(variable.code.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier), variable.name, wk);
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                Monitor.Exit(serialPort);
            }
        }


        /// <summary>
        /// Lists section names from the model in file order. It touches neither the port nor the
        /// lock, so it works before any connection.
        /// </summary>
        public List<String> getVariableSectionNames()
        {
            List<String> names = new List<String>();

            foreach (VariableSection section in variableModel.VariablesSections.VariableSection)
            {
                names.Add(section.name);
            }

            return names;
        }
        #endregion
    }
}
