/*
 * Reports a task result by appending text to an existing file, given by path, that serves as a
 * result pipe. The enum overload casts to int and delegates. The text is the decimal code,
 * optionally followed by "|" and a message, and a missing file or any write error is only logged.
 */
using System;
using Java.IO;
using WhoCalls.PortableLogic;

namespace WhoCalls.Droid
{
    public class PipeWriter
    {
        public enum ResultCodes
        {
            sOk = 0x0,                      //  TASK_DONE
            sNothingToUpdate = 0x1,         //  TASK_UP_TO_DATE

            eInvalidPath = 0xF6,            //  TASK_INVALID_PATH
            eProductNotReady = 0xF7,        //  TASK_PRODUCT_NOT_READY
            eBasesCorrupted = 0xFA,         //  TASK_CONSISTENCY_CHECK_FAILED
            eUpdateFailed = 0xFB,           //  TASK_UPDATE_FAILED
            eFail = 0xFD,                   //  TASK_FAIL
            eInvalidSyntax = 0xFE,          //  TASK_INVALID_SYNTAX
            eCommandNotSupported = 0xFF,    //  TASK_NOT_SUPPORTED
        }

        public static void WriteToPipe(string name, ResultCodes resultCode, string message = null)
        {
            WriteToPipe(name, (int)resultCode, message);
        }

        public static void WriteToPipe(string name, int resultCode, string message = null)
        {
            Log.EnterMethod("PipeWriter.WriteToPipe", name, resultCode);
            try
            {
                // The file is never created here: a missing path is logged and skipped, and
                // FileWriter opens the existing file in append mode.
                if (!System.IO.File.Exists(name))
                {
                    Log.Message($"result pipe not found ({ name })", Severity.Debug);
                    return;
                }

                // Example: eUpdateFailed with the message "no space" writes "251|no space"; with a
                // null or empty message it writes only "251".
                var resultStr = resultCode.ToString() + (string.IsNullOrEmpty(message) ? "" : "|" + message);
                var writer = new FileWriter(name, true);
                writer.Write(resultStr);
                writer.Flush();
                writer.Close();
            }
            catch (FileNotFoundException exc)
            {
                Log.Message($"result pipe not found ({ exc.Message })", Severity.Debug);
            }
            catch (Exception ex)
            {
                Log.Message($"result pipe write exception ({ ex.Message })", Severity.Debug);
            }
            Log.LeaveMethod("PipeWriter.WriteToPipe", name, resultCode);
        }
    }
}
