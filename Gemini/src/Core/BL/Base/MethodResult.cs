/*
 * Collects the outcome of an operation as one success flag plus an ordered list of messages, each
 * tagged as error, information or exception. The constructors and the Add overloads append a
 * message, set the matching Is flag and update the success flag. Information leaves success
 * unchanged, while errors and exceptions lower it, and once it is false it never returns to true.
 * Nested results merge through Add(MethodResult), so one object can carry every message of a call
 * chain, which TextList and GetAllText read back as text.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Gemini.Core.BL.Interface;

namespace Gemini.Core.BL.Base
{
    public class MethodResult : IMethodResult
    {
        public enum TextType
        {
            Error,
            Information,
            Exception,
        }

        /// <summary>
        /// A message pairs its text with a type; the exception constructors fix the type to
        /// Exception and, without a separate text, reuse the exception's own Message.
        /// </summary>
        public struct Message
        {
            public Message(string Text, TextType Type)
            {
                _text = Text;
                _type = Type;
                _exception = null;
            }

            public Message(string Text, System.Exception Exception)
            {
                _text = Text;
                _type = TextType.Exception;
                _exception = Exception;
            }

            public Message(System.Exception Exception)
            {
                _text = Exception.Message;
                _type = TextType.Exception;
                _exception = Exception;
            }

            private string _text;
            public string Text
            {
                get { return _text; }
            }

            private TextType _type;
            public TextType Type
            {
                get { return _type; }
            }

            private System.Exception _exception;
        }

        private bool _isErrors = false;
        private bool _isExceptions = false;
        private bool _isInformation = false;

        /// <summary>
        /// Goes through the MessageList getter, so asking creates the empty list if none exists
        /// yet.
        /// </summary>
        public bool IsMessages
        {
            get { return MessageList.Count > 0; }
        }

        public bool IsErrors
        {
            get { return _isErrors; }
        }

        public bool IsExceptions
        {
            get { return _isExceptions; }
        }

        public bool IsInformation
        {
            get { return _isInformation; }

        }

        private List<Message> _messageList;
        /// <summary>
        /// Created on first use and handed out as the live list; messages added to it directly do
        /// not set IsErrors, IsExceptions or IsInformation, nor change Success.
        /// </summary>
        public List<Message> MessageList
        {
            get
            {
                if (_messageList == null)
                {
                    _messageList = new List<Message>();
                }
                return _messageList;
            }
        }

        /// <summary>
        /// Builds a fresh list of message texts on each call, in insertion order; empty when
        /// nothing was added.
        /// </summary>
        public List<string> TextList
        {
            get
            {
                List<string> list = new List<string>();
                if (_messageList != null && _messageList.Count > 0)
                {
                    foreach (Message message in _messageList)
                    {
                        list.Add(message.Text);
                    }
                }
                return list;
            }
        }

        private bool _success = true;

        public MethodResult()
        {
            _success = true;
        }

        public MethodResult(bool Success)
        {
            _success = Success;
        }

        /// <summary>
        /// A true flag stores the text as information, false stores it as an error; the flag also
        /// becomes Success directly.
        /// </summary>
        public MethodResult(String Text, bool Success)
        {

            if (Success)
            {
                MessageList.Add(new Message(Text, TextType.Information));
                _isInformation = true;
            }
            else
            {
                MessageList.Add(new Message(Text, TextType.Error));
                _isErrors = true;
            }

            _success = Success;
        }

        public MethodResult(System.Exception Exception)
        {
            MessageList.Add(new Message(Exception));

            _success = false;
            _isExceptions = true;
        }

        public MethodResult(String Text, System.Exception Exception)
        {
            MessageList.Add(new Message(Text, Exception));

            _success = false;
            _isExceptions = true;
        }

        public void Add(String Text, bool Success)
        {
            if (Success)
            {
                MessageList.Add(new Message(Text, TextType.Information));
                _isInformation = true;
            }
            else
            {
                MessageList.Add(new Message(Text, TextType.Error));
                _isErrors = true;
            }

            // AND keeps an earlier failure: after Add("a", false) then Add("b", true), Success is
            // false & true = false.
            _success &= Success;
        }

        public void Add(String Text)
        {
            MessageList.Add(new Message(Text, TextType.Information));
            _isInformation = true;
            _success = _success;
        }

        public void Add(System.Exception Exception)
        {
            MessageList.Add(new Message(Exception));

            _isExceptions = true;
            _success = false;
        }

        public void Add(String Text, System.Exception Exception)
        {
            MessageList.Add(new Message(Text, Exception));

            _isExceptions = true;
            _success = false;
        }

        /// <summary>
        /// Messages are appended after the existing ones in their original order; each Is flag is
        /// ORed and Success ANDed, so the merged result fails if either side failed.
        /// </summary>
        public void Add(MethodResult MethodResult)
        {
            MessageList.AddRange(MethodResult.MessageList);

            _isErrors |= MethodResult.IsErrors;
            _isExceptions |= MethodResult.IsExceptions;
            _isInformation |= MethodResult.IsInformation;
            _success &= MethodResult.Success;
        }

        public bool? SetSuccess
        {
            // Write-only and can only lower the flag: true with value true stays true, false or
            // null makes it false, and nothing raises it back.
            set { this._success = this._success & (value ?? false); }
        }

        public bool Success
        {
            get { return _success; }
        }

        public string GetAllText()
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (_messageList != null && _messageList.Count > 0)
            {
                foreach (Message message in _messageList)
                {
                    // The newline goes before each text, so a non-empty result begins with a line
                    // break: texts "a" and "b" give newline, a, newline, b, and no messages give
                    // an empty string.
                    stringBuilder.Append(Environment.NewLine);
                    stringBuilder.Append(message.Text);
                }
            }
            return stringBuilder.ToString();
        }
    }
}
