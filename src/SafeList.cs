/*
 * Holds strings in a first-in, first-out queue that several threads can share, because every
 * operation locks the same private object.
 */
using System.Collections.Generic;

namespace VelsaLin
{
    /// <summary>
    /// Thread-safe list
    /// </summary>
    internal class SafeList
    {
        List<string> _list = new List<string>();
        private object _sync = new object();

        public void Add(string value)
        {
            lock (_sync)
            {
                _list.Add(value);
            }
        }

        /// <summary>
        /// Removes and returns the oldest string, or an empty string when nothing is queued, so an
        /// empty result can also mean an empty string was added.
        /// </summary>
        public string getFirst()
        {
            lock (_sync)
            {
                if (_list.Count > 0)
                {
                    string tmp = _list[0];
                    _list.RemoveAt(0);
                    return tmp;
                }
                else
                {
                    return "";
                }
            }
        }

        public void Clear()
        {
            lock (_sync)
            {
                _list.Clear();
            }
        }
    }
}
