namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The company's custom descriptions, handed to the ACA hour allocation windows. The windows
    /// read nothing from it yet, so it has no members.
    /// </summary>
    public class CustomDescriptionsRepository
    {
    }
}
