/*
 * Names three image categories as enum values numbered zero, one and two.
 */
namespace JalsaTia
{
    public enum IMAGETYPE
    {
        POSITIONOFLOCATION,
        LOCATION,
        MENU
    }
}
