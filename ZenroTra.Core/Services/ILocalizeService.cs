/*
 * Contract to set and read the current culture.
 */
using System.Globalization;

namespace ZenroTra.Core.Services
{
    public interface ILocalizeService
    {
        void Set(CultureInfo info);
        CultureInfo GetCurrent();
    }
}
