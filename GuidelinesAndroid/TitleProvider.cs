/*
 * Lets a caller get a title string for each numbered position.
 */
namespace GuidelinesAndroid
{
    public interface TitleProvider
    {
        string GetTitle(int position);
    }
}
