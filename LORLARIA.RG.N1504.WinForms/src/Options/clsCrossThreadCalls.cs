using System.Windows.Forms;

namespace LORLARIA.RG.N1504.WinForms.Options
    {
    /// <summary>
    /// Używamy tego w celu wywoływania funkcji/procedur GUI
    /// w sposób cross-thread.
    /// 
    /// Odnoszą się one do wątków, które nie są związane
    /// z wątkiem aplikacji odpowiedzialnym za GUI.
    /// </summary>
    public static class clsCrossThreadCalls
        {
        /// <summary>
        /// Off the UI thread, the call is re-posted to the control's own thread with the same
        /// arguments, then runs again there.
        /// </summary>
        private delegate void SetAnyPropertyCallBack( System.Windows.Forms.Control c, string Property, object Value );
        public static void SetAnyProperty( System.Windows.Forms.Control c, string Property, object Value )
            {
            //sprawdzamy czy isteniej taka właściwość dla kontrolki
            if( c.GetType().GetProperty( Property ) != null )
                {
                //jeśli tak to sprawdzamy czy nasz wątek jest inny
                //i ustawiamy asynchronicznie (i bezpiecznie)
                if( c.InvokeRequired == true )
                    {
                    SetAnyPropertyCallBack a = new SetAnyPropertyCallBack( SetAnyProperty );
                    // BeginInvoke returns at once, so the caller may continue before the property
                    // changes. It needs the control's handle to exist.
                    c.BeginInvoke( a, c, Property, Value );
                    }
                //a jeśli w obrębie wątku codenie wykorzystywamy instrukcji delay następny kod powinien
                //byc synchroniczny z pododającym wątkie
                else
                    {
                    // A name matching no public property is ignored without error. A value of the
                    // wrong type makes SetValue throw.
                    c.GetType().GetProperty( Property ).SetValue( c, Value, null );
                    }

                }
            }

        /// <summary>
        /// This is the Text-only variant. It sets the property directly, without reflection.
        /// </summary>
        private delegate void SetTextPropertyCallBack( System.Windows.Forms.Control c, string Value);
        public static void SetTextProperty( System.Windows.Forms.Control c, string Value )
            {
            //sprawdzamy czy nasz wątek jest inny
            //i ustawiamy asynchronicznie (i bezpiecznie)
            if( c.InvokeRequired == true )
                {
                SetTextPropertyCallBack a = new SetTextPropertyCallBack( SetTextProperty );
                // This is asynchronous like SetAnyProperty, so the order of updates from one
                // thread follows the order of the queued calls.
                c.BeginInvoke( a, c, Value );
                }
            //a jeśli w obrębie wątku codenie wykorzystywamy instrukcji delay następny kod powinien
            //byc synchroniczny z pododającym wątkie
            else
                {
                c.Text = Value;
                }
            }
        }
    }
