/*
 * Declares one call that returns version information as a VersionDto.
 */
using SCM.WebWork.DTO.Version;

namespace SCM.WebWork.Service.IService
{
    public interface IVersionService
    {
        VersionDto GetVersion();
    }
}
