/*
 * Declares an empty class; the stub job service answers GetVersion with a new instance.
 */
namespace SCM.WebWork.DTO.Version
{
    public class VersionDto
    {
    }
}
