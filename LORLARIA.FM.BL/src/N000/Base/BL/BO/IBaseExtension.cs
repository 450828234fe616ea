using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.FM.N000.Base.BL.BO
{
    /// <summary>
    /// Audit and archive fields shared by many tables; every member is nullable, so entities
    /// lacking a value report null rather than a default.
    /// </summary>
    public interface IBaseExtension
    {
        /// <summary>
        /// Campo de extensão bastante comum as tabelas
        /// </summary>
        System.Nullable<bool> Archived { get; set; }
        /// <summary>
        /// Campo de extensão bastante comum as tabelas
        /// </summary> 
        System.Nullable<long> CreateUser { get; set; }
        /// <summary>
        /// Campo de extensão bastante comum as tabelas
        /// </summary> 
        System.Nullable<System.DateTime> CreateDate { get; set; }
        /// <summary>
        /// Campo de extensão bastante comum as tabelas
        /// </summary> 
        System.Nullable<long> EditUser { get; set; }
        /// <summary>
        /// Campo de extensão bastante comum as tabelas
        /// </summary> 
        System.Nullable<System.DateTime> EditDate { get; set; }
    }
}
