/*
 * Turns a driver name into a driver object: the environment's driver config gives an assembly,
 * namespace and class, the type is loaded by reflection, and it is cached per name in a static
 * dictionary. Every call, cached or not, creates a fresh instance and initializes it with the same
 * config entry.
 */
using Gemini.Core.BL.Interface.DAL;

namespace Gemini.Core.BL.DAL.Driver
{
    public static class DriverFactory
    {
        private static System.Collections.Generic.Dictionary<string, System.Type> _driverTypes = new System.Collections.Generic.Dictionary<string, System.Type>();

        public static Gemini.Core.BL.Interface.DAL.IDriver Get(string DriverName, Gemini.Core.BL.Interface.DAL.IEnvironment Environment)
        {
            Gemini.Core.BL.Interface.DAL.IDriver RetValue = null;

            // The outer check skips the lock once a name is cached; the inner check repeats it
            // under the lock so two threads cannot both Add the same key, which would throw.
            if (!_driverTypes.ContainsKey(DriverName))
                lock (_driverTypes)
                {
                    if (!_driverTypes.ContainsKey(DriverName))
                    {
                        bool OK = true;
                        string ErrMessage = string.Empty;

                        // A missing entry sets OK to false with ErrMessage still empty, so the
                        // exception carries only the generic driver message.
                        Gemini.Core.BL.Interface.DAL.IDriverDecription Desc = Environment.DriverConfig[DriverName];
                        if (Desc != null)
                        {
                            System.Reflection.Assembly a = Environment.LoadAssembly(Desc.Assembly);
                            if (a == null)
                            {
                                ErrMessage = string.Format(Gemini.Core.BL.Dictionary.Text.ErrorLoadAssembly.Value, Desc.Assembly);
                                OK = false;
                            }
                            else
                            {
                                // The full type name is joined with a dot, e.g. namespace "A.B"
                                // and class "Sql" give "A.B.Sql"; null means the assembly has no
                                // such type.
                                System.Type t = a.GetType(Desc.Namespace + "." + Desc.Class);
                                if (t == null)
                                {
                                    ErrMessage = string.Format(Gemini.Core.BL.Dictionary.Text.ErrorLoadAssemblyType.Value, Desc.Class, Desc.Assembly);
                                    OK = false;
                                }
                                else
                                    _driverTypes.Add(DriverName, t);
                            }
                        }
                        else OK = false;

                        // Failures cache nothing, so a later call for the same name tries the
                        // whole load again.
                        if (!OK)
                        {
                            throw new Gemini.Core.BL.Base.Exception(string.Format(Gemini.Core.BL.Dictionary.Text.ErrorLoadDBDriver.Value, DriverName) + ErrMessage);
                        }
                    }
                }

            // Throws InvalidCastException if the loaded type does not implement IDriver.
            RetValue = (Gemini.Core.BL.Interface.DAL.IDriver)System.Activator.CreateInstance(_driverTypes[DriverName]);
            RetValue.Init(Environment.DriverConfig[DriverName]);

            return RetValue;
        }
    }
}
