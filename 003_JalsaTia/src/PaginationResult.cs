/*
 * Generic wrapper whose only member carries a pagination payload of type T.
 */
namespace JalsaTia
{
    public class PaginationResult<T>
    {
        public T pagination { get; set; }
    }
}
