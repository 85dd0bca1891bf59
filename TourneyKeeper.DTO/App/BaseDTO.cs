/*
 * Abstract base that makes each subclass supply a text description through Describe.
 */
namespace TourneyKeeper.DTO.App
{
    public abstract class BaseDTO
    {
        public abstract string Describe(); 
    }
}
