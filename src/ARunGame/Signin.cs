/*
 * Declares Signin as an empty class in the game's namespace.
 */
namespace ARunGame
{
    public class Signin
    {
    }
}
