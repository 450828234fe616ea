using System;
using Gemini.Core.BL.Interface.DBD;

// CLASSE AUTO-GERADA, BASEADO NO PROJETO *MODELADOR*.

namespace LORLARIA.FM.N001.Account.BL.BO
{
	/// <summary>
    /// Classe de entidade para a tabela Client
	/// </summary>
    public class Client : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Construtor da classe
		/// </summary>
        /// <param name="DBDBase">DBD da classe</param>
        public Client(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
        
        #region Properties
        /// <summary>
        /// Property da coluna Name
		/// </summary>
        public string Name
        {
            // Values are read and written by column name through the base entity; renaming a
            // property does not rename the column.
            get
            {
                return GetValue<string>("Name");
            }
            set
            {
                SetValue<string>("Name", value);
            }
        }

        /// <summary>
        /// Property da coluna Description
		/// </summary>
        public string Description
        {
            get
            {
                return GetValue<string>("Description");
            }
            set
            {
                SetValue<string>("Description", value);
            }
        }
        #endregion

        #region Overrides Methods

        /// <summary>
        /// Property para retornar uma string com o valor do objeto para exibir em lookups
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                // Lookups show the description when it is non-empty and fall back to the name
                // otherwise; a null and an empty description behave the same.
                if (!String.IsNullOrEmpty(this.Description))
                {
                    return this.Description;
                }
                else
                {
                    return this.Name;
                }
            }
        }
        #endregion
    }
}
