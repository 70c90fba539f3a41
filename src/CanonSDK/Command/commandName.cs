/*
 * Integer event codes that commands pass to notifyObservers, each paired with an int payload such
 * as a progress percentage or SDK error code.
 */
using System;

namespace CanonSDK.Command
{
    public sealed class commandName
    {
        public const int Error = 0;
        public const int Close = 1;
        public const int Progress = 2;
        public const int StartDownload = 3;
        public const int Completed = 4;
        public const int Warning = 5;
        public const int UpdateProperty = 6;
        public const int UpdatePropertyList = 7;
        public const int EvfDataChanged = 8;
        public const int EvfCheckCompatible = 9;
    }
}
