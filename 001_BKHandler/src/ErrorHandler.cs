/*
 * Holds one error state (flag, code, message) plus a growing list of warning lines, and shows them
 * to the user in Windows Forms message boxes. Callers record an error with SetErrorData and
 * warnings with SetWarningData, then call ShowErrorMessage or ShowWarningMessage. RemoveError
 * resets everything except the Show_Error_Message switch.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BKHandler
{
    public enum ErrorMessageType { OnlyMessage, MessageAndCode }

    public class ErrorHandler
    {
        public bool IsError = false;
        public bool Show_Error_Message = true;
        public int ErrorCode = 0;
        public string ErrorMessage = "";
        public List<string> WarningMessage = new List<string>(); // Warning messages

        public ErrorHandler()
        {
            IsError = false;
            ErrorMessage = "";
            ErrorCode = 0;
            WarningMessage = new List<string>();
        }

        /// <summary>
        /// Copies the warnings item by item so the two handlers never share one list;
        /// Show_Error_Message is not copied and stays true.
        /// </summary>
        public ErrorHandler(ErrorHandler errorHandler)
        {
            IsError = errorHandler.IsError;
            ErrorCode = errorHandler.ErrorCode;
            ErrorMessage = errorHandler.ErrorMessage;
            WarningMessage = new List<string>();
            foreach (string s in errorHandler.WarningMessage) WarningMessage.Add(s);
        }

        public void RemoveError()
        {
            IsError = false;
            ErrorMessage = "";
            ErrorCode = 0;
            WarningMessage = new List<string>();
        }

        public void SetWarningData(string warningData)
        {
            WarningMessage.Add(warningData);
        }

        // Show warning messages
        public void ShowWarningMessage()
        {
            if (WarningMessage.Count == 0) return;
            string text = "";
            foreach (string warning in WarningMessage)
            {
                // Each warning ends with CRLF, so every warning gets its own line in the box; the
                // list is not cleared after showing.
                text += warning + "\r\n";
            }
            MessageBox.Show(text, "Warning");
        }

        /// <summary>
        /// Leaves warnings untouched; passing false for isError stores the code and message but
        /// makes ShowErrorMessage show nothing.
        /// </summary>
        public void SetErrorData(bool isError, int ErrorCode, string errorMessage)
        {
            IsError = isError;
            this.ErrorCode = ErrorCode;
            ErrorMessage = errorMessage;
        }

        public void ShowErrorMessage(ErrorMessageType mtype = ErrorMessageType.OnlyMessage)
        {
            if (!Show_Error_Message) return;

            if (IsError)
            {
                switch (mtype)
                {
                    case ErrorMessageType.OnlyMessage:
                        MessageBox.Show(ErrorMessage);
                        break;
                    case ErrorMessageType.MessageAndCode:
                        // With code 5 and message "Not found" this shows "Error code: 5" on one
                        // line and "Not found" on the next.
                        MessageBox.Show("Error code: " + ErrorCode.ToString() + "\r\n" + ErrorMessage);
                        break;
                }
            }
        }
    }
}
