namespace Model
{

    /* AutoEmailer and AutoService Constants*/

    /// <summary>
    /// Accepted Auto actions
    /// </summary>
    public enum eAutoActionType
    {
        /// <summary>
        /// Numbering is explicit and skips 2; changing a value changes what an existing number maps
        /// to.
        /// </summary>
        NoAction = 0,
        CheckNewTransfers = 1,
        CheckNewWebOrders=3

    }
    /// <summary>
    /// Accepted Auto print actions
    /// </summary>
    public enum ePrintAction
    {
        NoAction = 0,
        Print = 1,
        Pdf = 2,
        Email = 3
    }

    /// <summary>
    /// Values are implicit (0, 1, 2), so inserting a member shifts later ones.
    /// </summary>
    public enum eAutoActionTime
    {
        xMinutes,
        xHours,
        xDays
    }

   

}
