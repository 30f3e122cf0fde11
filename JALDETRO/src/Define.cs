/*
 * An empty class in this namespace that declares no members.
 */
namespace JALDETRO
{
    class Define
    {
    }
}
