// Stand-in for the phone's dialogs on a console: the keyboard input dialog (XNA's Guide) and the
// line reader that every dialog takes its answer from, a line each, in order.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsPhone
{
    public static class Dialogs
    {
        private static BlockingCollection<string> lines;
        private static int open;

        /// <summary>
        /// The dialogs take their answers from this reader from now on (the host calls this before
        /// the first dialog); it is read ahead on a thread of its own.
        /// </summary>
        public static void AnswerFrom(TextReader input)
        {
            var queue = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    queue.Add(line);
                }
                queue.CompleteAdding();
            }) { IsBackground = true }.Start();
            lines = queue;
        }

        /// <summary>
        /// True once the input has ended, every line has been taken and no dialog is being handled.
        /// </summary>
        public static bool Done
        {
            get { return lines.IsCompleted && Volatile.Read(ref open) == 0; }
        }

        /// <summary>
        /// Prints the prompt, takes the next line (null at the end of input) and hands it on; the
        /// dialog counts as open until the handler returns.
        /// </summary>
        internal static T Ask<T>(string prompt, Func<string, T> handle)
        {
            Interlocked.Increment(ref open);
            try
            {
                Console.WriteLine(prompt);
                string line;
                return handle(lines.TryTake(out line, Timeout.Infinite) ? line : null);
            }
            finally
            {
                Interlocked.Decrement(ref open);
            }
        }
    }
}

namespace Microsoft.Xna.Framework
{
    public enum PlayerIndex
    {
        One
    }
}

namespace Microsoft.Xna.Framework.GamerServices
{
    using WindowsPhone;

    public static class Guide
    {
        /// <summary>
        /// Shows the keyboard input dialog; the answer is the next line, null when the input has
        /// ended (a cancelled dialog).
        /// </summary>
        public static IAsyncResult BeginShowKeyboardInput(PlayerIndex player, string title, string description, string defaultText, AsyncCallback callback, object state)
        {
            return Dialogs.Ask(title + ": " + description + " [" + defaultText + "]", answer =>
            {
                var dialog = new TaskCompletionSource<string>(state);
                dialog.SetResult(answer);
                callback?.Invoke(dialog.Task);
                return dialog.Task;
            });
        }

        public static string EndShowKeyboardInput(IAsyncResult result)
        {
            return ((Task<string>)result).Result;
        }
    }
}
