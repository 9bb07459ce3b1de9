/*
 * An empty interface; modules expose a settable Trait property of this type.
 */
namespace PELVEDEX.DataAcquisition.Common.PersonalityInterface
{
    public interface IAcquisitionTrait
    {
    }
}
