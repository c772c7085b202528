/*
 * Holds pagination fields as settable properties: string previous and next values, and integer
 * current, per_page, count and pages.
 */
namespace JalsaTia
{
    public class PaginationItem
    {
        /// <summary>
        /// The empty constructor leaves previous and next null and every integer at zero until they
        /// are set.
        /// </summary>
        public PaginationItem()
        {
        }
        public string previous { get; set; }
        public string next { get; set; }
        public int current { get; set; }
        public int per_page { get; set; }
        public int count { get; set; }
        public int pages { get; set; }
    }
}
