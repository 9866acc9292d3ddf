/*
 * Routes info, warning and error messages to Unity's Debug log, or on an iOS player to a native
 * LogNative function. Each public overload forwards to one of three private Impl methods, which
 * check the shared static switches EnableLog and LogFilter before writing anything.
 */
using System.Runtime.InteropServices;
using UnityEngine;

namespace com.galralor
{
    public class GenexLogger
    {
        /// <summary>
        /// Static bools default to false, so every call is dropped until this is set true.
        /// </summary>
        public static bool EnableLog;

        public static bool NativeLogOniOS;

        public const int FILTER_INFO = 1;
        public const int FILTER_WARN = 2;
        public const int FILTER_ERROR = 4;
        /// <summary>
        /// FILTER_ALL is 1|2|4 = 7. For example, LogFilter = FILTER_WARN | FILTER_ERROR (6) mutes
        /// info messages because 6 &amp; 1 is 0.
        /// </summary>
        public const int FILTER_ALL = FILTER_INFO | FILTER_WARN | FILTER_ERROR;
        public const int FILTER_NONE = 0;
        public static int LogFilter = FILTER_ALL;

        /// <summary>
        /// "__Internal" binds to a function linked into the iOS app binary itself, so it is only
        /// called when the platform is IPhonePlayer.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "LogNative")]
        private static extern void LogNative(string message);

        public static void Log(object message)
        {
            LogImpl(message, null);
        }

        public static void Log(object message, Object context)
        {
            LogImpl(message, context);
        }

        public static void LogWarning(object message)
        {
            LogWarningImpl(message, null);
        }

        public static void LogWarning(object message, Object context)
        {
            LogWarningImpl(message, context);
        }

        public static void LogError(object message)
        {
            LogErrorImpl(message, null);
        }

        public static void LogError(object message, Object context)
        {
            LogErrorImpl(message, context);
        }

        private static void LogImpl(object message, Object context)
        {
            if (EnableLog && (LogFilter & FILTER_INFO) != 0)
            {
                // With NativeLogOniOS set, only message.ToString() reaches native code, and the
                // return skips Debug, so context is dropped.
                if (Application.platform == RuntimePlatform.IPhonePlayer && NativeLogOniOS)
                {
                    LogNative(message.ToString());
                    return;
                }
                Debug.Log(message, context);
            }
        }
        private static void LogWarningImpl(object message, Object context)
        {
            if (EnableLog && (LogFilter & FILTER_WARN) != 0)
            {
                // Warnings and errors reach LogNative the same way and carry no severity there.
                if (Application.platform == RuntimePlatform.IPhonePlayer && NativeLogOniOS)
                {
                    LogNative(message.ToString());
                    return;
                }
                Debug.LogWarning(message, context);
            }
        }
        private static void LogErrorImpl(object message, Object context)
        {
            if (EnableLog && (LogFilter & FILTER_ERROR) != 0)
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer && NativeLogOniOS)
                {
                    LogNative(message.ToString());
                    return;
                }
                Debug.LogError(message, context);
            }
        }
    }
}
