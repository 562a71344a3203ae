// Stand-in for the framework's converter contract, which fills dropdowns from a dictionary.
using System.Collections.Generic;

namespace Quantum.FrameWorkCore.WebUI.AttributeTool
{
    public interface IConvertValue
    {
        Dictionary<string, string> GetConvertDictionary(string param);
    }
}
