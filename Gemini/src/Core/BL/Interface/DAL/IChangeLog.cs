/*
 * Declares a change log that records creation, update and removal of business objects together
 * with the acting user, plus free-text messages, under a warn level mask that can be set and read
 * back.
 */
using Gemini.Core.BL.Interface.BO;
using System;

namespace Gemini.Core.BL.Interface.DAL
{
    public interface IChangeLog
    {
        void SetChangeLogWarnLevel(ChangeLogWarnLevel ChangeLogWarnLevel);
        ChangeLogWarnLevel GetChangeLogWarnLevel();
        void Create<T>(T Object, IUser User) where T : IBase;
        void Update<T>(T Object, IUser User) where T : IBase;
        void Remove<T>(T Object, IUser User) where T : IBase;
        void Log(string Message, ChangeLogWarnLevel ChangeLogWarnLevel); 
    }
}
