/*
 * Identifies which of the two program parts is running.
 */
namespace Model
{
    public enum eProgramName
    {
        HeadOffice,
        FrontEnd
    }

}
