using System;
using Gemini.Core.BL.Interface.DBD;

// CLASSE AUTO-GERADA, BASEADO NO PROJETO *MODELADOR*.
// NAO DEVEM SER FEITAS ALTERAÇÕES NESTA CLASSE. A CLASSE NAO DEVE GERADA NOVAMENTE.

namespace LORLARIA.FM.N001.Account.BL.BO
{
	/// <summary>
    /// Classe de entidade para a tabela Group_WinFormsPlugin
	/// </summary>
    public class Group_WinFormsPlugin : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Construtor da classe
		/// </summary>
        /// <param name="DBDBase">DBD da classe</param>
        public Group_WinFormsPlugin(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
        
        #region Properties
        /// <summary>
        /// Property da coluna GroupID
		/// </summary>
        public System.Nullable<long> GroupID
        {
            // Each column is stored in the base entity by its column name, so the string key must
            // match the table column exactly.
            get
            {
                return GetValue<System.Nullable<long>>("GroupID");
            }
            set
            {
                SetValue<System.Nullable<long>>("GroupID", value);
            }
        }

        /// <summary>
        /// Property da coluna WinFormsPluginID
		/// </summary>
        public System.Nullable<long> WinFormsPluginID
        {
            get
            {
                return GetValue<System.Nullable<long>>("WinFormsPluginID");
            }
            set
            {
                SetValue<System.Nullable<long>>("WinFormsPluginID", value);
            }
        }

        /// <summary>
        /// Property da coluna IsView
		/// </summary>
        public System.Nullable<bool> IsView
        {
            // The permission flags are nullable; a null flag means the column has no value, and
            // callers decide whether that grants access.
            get
            {
                return GetValue<System.Nullable<bool>>("IsView");
            }
            set
            {
                SetValue<System.Nullable<bool>>("IsView", value);
            }
        }
        
        /// <summary>
        /// Property da coluna IsCreate
		/// </summary>
        public System.Nullable<bool> IsCreate
        {
            // Grants creating records in the plugin for this group, when set.
            get
            {
                return GetValue<System.Nullable<bool>>("IsCreate");
            }
            set
            {
                SetValue<System.Nullable<bool>>("IsCreate", value);
            }
        }

        /// <summary>
        /// Property da coluna IsRemove
		/// </summary>
        public System.Nullable<bool> IsRemove
        {
            // Grants removing records in the plugin for this group, when set.
            get
            {
                return GetValue<System.Nullable<bool>>("IsRemove");
            }
            set
            {
                SetValue<System.Nullable<bool>>("IsRemove", value);
            }
        }

        /// <summary>
        /// Property da coluna IsSave
		/// </summary>
        public System.Nullable<bool> IsSave
        {
            // Grants saving changes in the plugin for this group, when set.
            get
            {
                return GetValue<System.Nullable<bool>>("IsSave");
            }
            set
            {
                SetValue<System.Nullable<bool>>("IsSave", value);
            }
        }
        #endregion
    }
}
