using CommandTextResolver.AVH.Dtos;

namespace CommandTextResolver.AVH.Interfaces
{
    /// <summary>
    /// Parses the two screen lines of one flight of an availability screen.
    /// </summary>
    public interface IAVHHandler
    {
        AVHOutput Handle(AVHInput avhinput);
    }
}
