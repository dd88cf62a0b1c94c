/*
 * Names the three sort states; Unsorted comes first and so is the default.
 */
namespace DomainGenie
{
    public enum SortOrderEnum
    {       
            Unsorted, Ascending, Descending
    }
}
