/*
 * Exposes communication settings as a mutable string-to-string dictionary, implemented by
 * ComSettings.
 */
using System.Collections.Generic;

namespace DPFilterTester.Data.Interfaces
{
    public interface IComSettings
    {
        Dictionary<string, string> ComSetting
        { get; set; }
    }
}
