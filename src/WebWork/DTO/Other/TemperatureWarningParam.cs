/*
 * Declares an empty class; its instances hold no data at all.
 */
namespace SCM.WebWork.DTO.Other
{
    public class TemperatureWarningParam
    {
    }
}
