/*
 * Contract that reads the app version and uses a config model to decide whether an update is due.
 * It also supplies the update message, button text and store URL, plus device, OS and scale
 * details.
 */
using System;
using ZenroTra.Core.Models;

namespace ZenroTra.Core.Services
{
    public interface IAppVersionService
    {
        Version GetVersionName();
        bool ShouldUpdate(ConfigModel configModel);
        string GetUpdateMessage(ConfigModel configModel);
          string GetAcceptButtonText(ConfigModel configModel);
        string GetStoreUrl(ConfigModel configModel);
        string DeviceName { get; }
        string OsName { get; }
        string Scale {get;}

    }
}
