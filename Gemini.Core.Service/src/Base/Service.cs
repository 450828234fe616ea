/*
 * Hosts plug-ins inside a Windows service. OnStart starts a low-priority keep-alive thread, reads
 * the environment and this service's configuration, lets subclasses register plug-ins and starts
 * them. OnStop stops the plug-ins and then the thread. Custom control codes arrive one integer at
 * a time, are assembled into a Command between BeginRead and EndRead, and are dispatched to pause,
 * start, stop, load or unload the plug-ins in _listIPlugin. WriteMessage filters by _messageType
 * and writes to the service's event log.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceProcess;
using System.Threading;
using System.Diagnostics;

using Gemini.Core.Service.Interface;

namespace Gemini.Core.Service.Base {
    /// <summary>
    /// Define Service with some Base functionality
    /// </summary>
    public class Service : ServiceBase {
        #region VARs

        /// <summary>
        /// Non-null only between a BeginRead and an EndRead code; codes outside that window are
        /// dropped.
        /// </summary>
        protected Command _command;
        protected IEnvironment _environment;
        protected IServiceDescription _description;
        private Thread _thread;

        /// <summary>
        /// Registered plug-ins; PluginLoad refuses an ID already present in this list.
        /// </summary>
        protected List<IPlugin> _listIPlugin = new List<IPlugin>();

        /// <summary>
        /// Threshold for WriteMessage: a level is written only if its value is no greater than
        /// this, so Verbose (10) lets every defined level through.
        /// </summary>
        protected MessageType _messageType = MessageType.Verbose;

        #region Thread class 

        /// <summary>
        /// Worker that only sleeps in 100 ms steps while _running is set, keeping a thread alive
        /// for the life of the service.
        /// </summary>
        class Thread {
            private System.Threading.Thread _thread;
            private Boolean _running;

            public Thread() {

            }

            virtual public void Start() {
                _running = true;
                _thread = new System.Threading.Thread(ThreadEntryPoint);
                _thread.Priority = ThreadPriority.Lowest;
                _thread.Name = "Base gemini thread";
                _thread.Start();
            }

            virtual public void Stop() {
                _running = false;

                // Gives the loop, which checks the flag every 100 ms, time to see _running false
                // and return.
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 1000));//one second

                if (_thread != null) {
                    // Abort is reached only when the state is exactly Running; a thread that has
                    // already exited, or is inside Sleep (WaitSleepJoin), is not aborted.
                    if (_thread.ThreadState == System.Threading.ThreadState.Running) {
                        //forced stop
                        _thread.Abort();
                    }
                }

                _thread = null;
            }

            protected void ThreadEntryPoint() {
                while (_running) {
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 100));
                }
            }
        }

        #endregion

        #endregion

        #region Constructors

        public Service() {
            // With pause and continue turned off, the service control manager sends no pause
            // request, so plug-ins are paused only through the custom Pause command.
            this.CanPauseAndContinue = false;
            this.CanShutdown = true;
            this.CanStop = true;
        }

        #endregion

        #region OnCommand Methods

        /// <summary>
        /// Reads a command as a sequence of codes: for example 1, 14, 7, 2 opens a command, sets
        /// its type to Load, adds parameter 7, then dispatches it so PluginLoad looks up plug-in 7.
        /// </summary>
        protected override void OnCustomCommand(int command) {
            base.OnCustomCommand(command);

            switch (command) {
                case (int)ReservedCommandType.BeginRead:
                    _command = new Command();
                    break;

                // Dispatches the assembled command and clears it, so later codes are ignored until
                // the next BeginRead.
                case (int)ReservedCommandType.EndRead:
                    DoOnCustomCommand(_command);
                    _command = null;
                    break;

                default:
                    // Inside a read, the first code sets the type and each later one is a
                    // parameter; codes 1 and 2 never reach this branch, so they cannot be
                    // parameters.
                    if (_command != null) {
                        if (!_command.CommandTypeSetted) {
                            _command.SetCommandType(command);
                        } else {
                            _command.Add(command);
                        }
                    }
                    break;
            }
        }

        #endregion

        #region Service Status Methods

        protected override void OnStart(string[] args) {
            #region Service messsages

            WriteMessage(String.Format("Starting {0} service...", ServiceName), MessageType.Verbose);

            #endregion

            base.OnStart(args);

            // The keep-alive worker starts before the environment is read. If GetEnvironment, the
            // configuration lookup or the plug-ins throw, it is stopped again, since a service
            // whose start failed gets no OnStop.
            _thread = new Thread();
            _thread.Start();

            #region Scheduler initialization

            try {
                _environment = GetEnvironment();
                // Looks up this service's description by its ServiceName in the environment's
                // service configuration.
                _description = _environment.ServiceConfig[ServiceName];

                //initialize scheduler
                PluginInitialize();
                //start plugin
                PluginStart();
            } catch {
                _thread.Stop();
                _thread = null;
                throw;
            }

            #endregion

            #region Service messsages

            WriteMessage(String.Format("{0} started.", ServiceName), MessageType.Verbose);

            #endregion
        }

        protected override void OnStop() {

            #region Service messsages

            WriteMessage(String.Format("Stopping {0} service...", ServiceName), MessageType.Verbose);

            #endregion

            //Stop plugin
            PluginStop();
            //Stop Thread
            _thread.Stop();
            _thread = null;

            base.OnStop();

            #region Service messsages

            WriteMessage(String.Format("{0} stopped.", ServiceName), MessageType.Verbose);

            #endregion
        }

        #endregion

        /// <summary>
        /// OnCommand
        /// Parse command and do something
        /// </summary>
        /// <param name="Command"></param>
        protected virtual void DoOnCustomCommand(ICommand Command) {

            // Only the five service actions are handled here; None and every Plugin code have no
            // effect unless a subclass overrides this method.
            switch (Command.CommandType) {
                case CommandType.Pause:
                    PluginPause();
                    break;
                case CommandType.Start:
                    PluginStart();
                    break;
                case CommandType.Stop:
                    PluginStop();
                    break;
                case CommandType.Load:
                    PluginLoad(Command);
                    break;
                case CommandType.Unload:
                    PluginUnload(Command);
                    break;
            }
        }


        #region Plugin Methods

            /// <summary>
            /// These three methods each call the matching method on every registered plug-in in
            /// list order; an exception from one plug-in skips the rest.
            /// </summary>
            protected virtual void PluginPause() {
                foreach (IPlugin oIPlugin in this._listIPlugin) {
                    oIPlugin.Pause();
                }
            }

            protected virtual void PluginStart() {
                foreach (IPlugin oIPlugin in this._listIPlugin) {
                    oIPlugin.Start();
                }
            }

            protected virtual void PluginStop() {
                foreach (IPlugin oIPlugin in this._listIPlugin) {
                    oIPlugin.Stop();
                }
            }

            protected virtual void PluginLoad(ICommand Command) {
                // A Load without parameters does nothing; only the first parameter, the plug-in
                // ID, is read.
                if (Command.Count == 0) {
                    return;
                }
                //load new plugin
                int PluginID = Command[0];
                IPlugin oIPlugin = this.Get(PluginID);

                // Duplicate ID: warn and keep the plug-in already registered.
                if (oIPlugin != null) {
                    WriteMessage(String.Format("Cannot load plpugin. Plugin with ID {0} already registered.", PluginID), MessageType.Warning);
                    return;
                }

                oIPlugin = LoadPlugin(PluginID);

                if (oIPlugin != null) {
                    _listIPlugin.Add(oIPlugin);
                }
            }

            protected virtual void PluginUnload(ICommand Command) {
                // Same rule as PluginLoad: the first parameter is the ID and an empty command is
                // ignored.
                if (Command.Count == 0) {
                    return;
                }
                //Unload plugin
                int PluginID = Command[0];
                IPlugin oIPlugin = this.Get(PluginID);

                if (oIPlugin == null) {
                    WriteMessage(String.Format("Cannot unload plpugin. Plugin with ID {0} not registered.", PluginID), MessageType.Warning);
                    return;
                }
                //Stop Plugin
                oIPlugin.Stop();

                // The plug-in is stopped before removal so it is not left running outside the
                // list.
                this._listIPlugin.Remove(oIPlugin);
            }

            protected virtual IEnvironment GetEnvironment() {
                return null;
            }

            /// <summary>
            /// Plugin loader for sheduler
            /// </summary>
            protected virtual void PluginInitialize() {
            }

            protected IPlugin LoadPlugin(int PluginID) {
                return null;
            }

            /// <summary>
            /// Linear search that returns the first plug-in whose ID matches, or null.
            /// </summary>
            protected IPlugin Get(int PluginID) {
                foreach (IPlugin item in _listIPlugin) {
                    if (item.ID == PluginID) {
                        return item;
                    }
                }
                return null;
            }

        #endregion

        #region WriteMessage

        
            protected void WriteMessage(Object message, MessageType MessageType) {

                // Drops levels numerically above the threshold; with the default Verbose no
                // defined level is dropped, and null messages are skipped next.
                if (this._messageType < MessageType) {
                    return;
                }
                if (message == null) {
                    return;
                }
                

                #region Build messages

                StringBuilder str = new StringBuilder();
                Exception exception;

                // Exceptions are flattened into one string: message, source, inner message and
                // stack trace, appended with no separators.
                if (message is Exception) {
                    exception = message as Exception;

                    str.Append(exception.Message);
                    str.Append(exception.Source);

                    if (exception.InnerException != null) {
                        str.Append(exception.InnerException.Message);
                    }
                    if (exception.StackTrace != null) {
                        str.Append(exception.StackTrace);
                    }
                } else {
                    str.Append(message);
                }
                #endregion

                #region MessageType

                // Verbose and None keep the Information default, since only three levels have
                // their own entry type.
                EventLogEntryType iType = EventLogEntryType.Information;
                switch (MessageType) {
                    case MessageType.Information:
                        iType = EventLogEntryType.Information;
                        break;
                    case MessageType.Warning:
                        iType = EventLogEntryType.Warning;
                        break;
                    case MessageType.Exception:
                        iType = EventLogEntryType.Error;
                        break;
                }

                #endregion

                EventLog.WriteEntry(str.ToString(), iType);
            }

        #endregion
    }
}
