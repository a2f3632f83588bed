/*
 * Serves one TCP client. It reads serialized LocalSearchCommunicationFrame objects and looks up
 * each frame's ISBN in a local SQL Server database. It then sends the same frame back with Record
 * filled in. The constructor starts a thread running Run, which polls the socket and deserializes
 * incoming frames through FrameBinder. For each frame it starts SearchForDataAsync on a further
 * thread. That thread sets SearchFinished when it is done, and Run, seeing the flag, serializes
 * DataFrame back and resets it. When the client closes or an exception occurs, Run closes the
 * connection, sets IsRunning to false and raises OnPrinterThreadFinished.
 */
using VeldaLin.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;
using VeldaLin.BaseLib.Singleton;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace VeldaLin.BaseLib.LocalSearchServer
{
    /// <summary>
    /// Event data carrying a list of frames.
    /// </summary>
    public class CommunicationFrameEventArgs : EventArgs
    {
        public List<LocalSearchCommunicationFrame> Frames { get; set; }

        public CommunicationFrameEventArgs()
        {
        }
    }

    /// <summary>
    /// TCP Local Search Server Thread
    /// </summary>
    public class LocalSearchServerThread : IDisposable
    {
        /// <summary>
        /// Signature of the event raised when Run ends.
        /// </summary>
        public delegate void dPrinterThreadFinished(object sender, EventArgs e);

        public event dPrinterThreadFinished OnPrinterThreadFinished;

        /// <summary>
        /// The accepted client socket. It is closed by Run when the loop ends, or by Dispose.
        /// </summary>
        private TcpClient connection;

        public bool IsStopped { get; set; }
        public bool IsRunning { get; set; }

        /// <summary>
        /// Shared between threads: the search thread sets it and the Run thread reads it and resets
        /// it.
        /// </summary>
        public bool SearchFinished { get; set; }
        public LocalSearchCommunicationFrame DataFrame { get; set; }

        /// <summary>
        /// Restricts incoming frames to the frame type and simple value types.
        /// </summary>
        private sealed class FrameBinder : SerializationBinder
        {
            /// <summary>
            /// Allows only the exact frame type, enums from the frame's assembly, and primitives,
            /// enums, string, DateTime, decimal and Guid from the core library. assemblyName is
            /// ignored; typeName is looked up only in those two assemblies. Any other type throws
            /// SerializationException, which Run's catch turns into the end of the connection.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type frameType = typeof(LocalSearchCommunicationFrame);
                if (typeName == frameType.FullName)
                {
                    return frameType;
                }

                Type type = frameType.Assembly.GetType(typeName, false);
                if (type != null && type.IsEnum)
                {
                    return type;
                }

                type = typeof(string).Assembly.GetType(typeName, false);
                if (type != null && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(Guid)))
                {
                    return type;
                }

                throw new SerializationException($"Type {typeName} is not allowed.");
            }
        }

        /// <summary>
        /// Construcotr
        /// </summary>
        /// <param name="connection"></param>
        public LocalSearchServerThread(TcpClient connection)
        {
            // The thread starts inside the constructor. A new Thread is a foreground thread by
            // default, so the process keeps running until Run returns.
            this.connection = connection;
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Start();
        }

        /// <summary>
        /// Main thread function
        /// </summary>
        public void Run()
        {
            // mark as running
            IsRunning = true;

            // Disposing the network stream at the end of the loop happens before the connection is
            // closed.
            using (Stream networkStream = connection.GetStream())
            {
                // Only the writer's BaseStream is used. Replies are written straight to the
                // network stream, not through the writer's buffer.
                StreamWriter writer = new StreamWriter(networkStream);


                bool keepAlive = true;

                // listen on incoming data
                while ( keepAlive )
                {
                    try
                    {
                        // Available > 0 only says that some bytes are buffered. Deserialize then
                        // blocks until one whole frame has been read.
                        if (connection.Available > 0)
                        {
                            BinaryFormatter formatter = new BinaryFormatter();
                            // The binder must be set before Deserialize, so every type in the
                            // payload passes through FrameBinder.
                            formatter.Binder = new FrameBinder();

                                LocalSearchCommunicationFrame memStream = (LocalSearchCommunicationFrame)formatter.Deserialize(networkStream);


                            Singleton.Manager.LogDebug("LocalSearchServer", "LocalSearchServer", "Frame erhalten...");

                            // DataFrame and the frame given to the search thread are the same
                            // object. Filling frame.Record there changes what is sent back here.
                            DataFrame = memStream;

                            // The search runs on its own thread, so this loop keeps polling while
                            // the query runs.
                            SearchForDataAsync(DataFrame);
                        }
                        else if (connection.Client.Poll(0, SelectMode.SelectRead) && connection.Available == 0)
                        {
                            // Readable with no bytes waiting means the client has closed the connection.
                            keepAlive = false;
                        }

                        // Checked on every pass. After sending, the flag is reset so the frame is
                        // sent only once.
                        if ( this.SearchFinished )
                        {
                            // Return Frame
                            BinaryFormatter formatter0 = new BinaryFormatter();
                            formatter0.Serialize(writer.BaseStream, DataFrame);

                            this.SearchFinished = false;
                        }


                    } catch (Exception ex)
                    {
                        // Any failure ends the loop. This includes a type rejected by FrameBinder,
                        // a broken stream or an invalid cast.
                        Console.WriteLine(ex.ToString());
                        keepAlive = false;
                    }
                }
            }

            // The client is closed after the stream. IsRunning and the event follow.
            connection?.Close();

            // mark as stopped
            IsRunning = false;
            // Raised on the worker thread, not on the thread that created this object.
            OnPrinterThreadFinished?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Runs the ISBN lookup on a new thread and signals completion through SearchFinished. It
        /// returns immediately.
        /// </summary>
        public void SearchForDataAsync(LocalSearchCommunicationFrame frame )
        {
            // Start a thread to search for data and write it back into the frame
            Thread t = new Thread(new ThreadStart(() =>
            {
                // Connects to the default instance on localhost with Windows authentication,
                // database "Titeldaten".
                var builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                builder.DataSource = "localhost";
                builder.IntegratedSecurity = true;
                builder.InitialCatalog = "Titeldaten";

                try
                {
                using (var connection = new SqlConnection( builder.ToString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();

                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT Record FROM Titeldaten WHERE ISBN = @ISBN";
                    // The ISBN is passed as a parameter, not placed in the SQL text.
                    command.Parameters.Add(new SqlParameter("@ISBN", frame.ISBN));

                    SqlDataReader reader = command.ExecuteReader();
                    // Only the first matching row is used. With no match, frame.Record stays as it
                    // was received.
                    if (reader.Read())
                    {
                        // A DBNull Record makes this cast throw InvalidCastException, which the
                        // catch below writes to the console.
                        string Record = (string)reader["Record"];

                        frame.Record = Record;
                    }
                }
                }
                catch (Exception ex)
                {
                    // Failures only go to the console. SearchFinished is still set afterwards, so
                    // the client gets its frame back with Record unchanged.
                    Console.WriteLine(ex.ToString());
                }

                // Set back signals
                this.SearchFinished = true;
            }));

            t.Start();
        }

        #region IDisposable Support
        /// <summary>
        /// Guards against running the cleanup twice.
        /// </summary>
        private bool disposedValue = false; // Dient zur Erkennung redundanter Aufrufe.

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (connection != null)
                    {
                        // The client is closed and released only while it is still connected. A
                        // client that is already disconnected is neither closed nor cleared here.
                        if ( connection.Connected)
                        {
                            connection.Close();
                            connection = null;
                        }
                    }
                }

                disposedValue = true;
            }
        }

        // Dieser Code wird hinzugefügt, um das Dispose-Muster richtig zu implementieren.
        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in Dispose(bool disposing) weiter oben ein.
            Dispose(true);
        }
        #endregion
    }
}
