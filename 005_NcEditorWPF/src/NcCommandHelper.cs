/*
 * Sends named commands through CommandMessage.SendCommandMsg and folds the transport result and
 * the answer's error fields into one success flag. The plain overload returns only that flag. The
 * generic overloads create the parameter, let the caller fill it and attach it to the command.
 * They then return an NcCommandResult, so the caller can read the answer.
 */
using NcEditorWPF.Message;

namespace NcEditorWPF
{
    public class NcCommandHelper
    {
        /// <summary>
        /// 发送命令
        /// </summary>
        public static bool SendCommand(string name)
        {
            PAnswer params_answer = new PAnswer();
            PCommand command = new PCommand(name);

            // SendCommandMsg fills params_answer. When it returns false, the answer's error fields
            // are not checked.
            bool res = CommandMessage.SendCommandMsg(command, params_answer);

            if (!res)
            {
                return res;
            }

            // A nonzero ErrCode or any ErrMsg text counts as failure even when sending itself
            // succeeded.
            if (params_answer.Content.ErrCode != 0 || !string.IsNullOrEmpty(params_answer.Content.ErrMsg))
            {
                res = false;
            }
            return res;
        }

        static NcCommandResult<T> SendCommand<T>(string name, T param) where T : PParam
        {
            PAnswer params_answer = new PAnswer();
            PCommand command = new PCommand(name);
            command.Param = param;

            // The result is built before sending, so callers get Command, Answer and Param even
            // when Success is false.
            var result = new NcCommandResult<T>() {
                Command = command,
                Answer = params_answer,
                Param = param
            };
            result.Success = CommandMessage.SendCommandMsg(command, params_answer);
            if (!result.Success)
            { 
                return result;
            }

            if (params_answer.Content.ErrCode != 0 || !string.IsNullOrEmpty(params_answer.Content.ErrMsg))
            {
                result.Success = false;
            }

            return result;
        }

        public static NcCommandResult<T> SendCommand<T>(string name, System.Action<T> func = null) where T : PParam
        {
            // CreateInstance requires T to have a public parameterless constructor. When func is
            // given, it sets the parameter's fields before sending.
            T param = System.Activator.CreateInstance<T>();
            if (func == null)
            { 
            } else
                func(param);


            return SendCommand(name, param);
        }
    }
}
