/*
 * Defines an empty class and a class holding a settable string and integer.
 */
namespace GardaRo
{
    public class DTO
    {
    }

    public class KeyList
    {
        public string Key { get; set; }

        public int KeyTime { get; set; }
    }
}
