using System.Runtime.InteropServices;

namespace Sage.CRE300.AccountingUI.Interfaces
{
    /// <summary>
    /// The host's callback, handed in through COM: called once when the task's window closes.
    /// </summary>
    [ComVisible(true)]
    [Guid("a7c4e2b9-3f16-4d08-b5e1-6f9d2c7a4b30")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEndTaskNotifier
    {
        void EndTask();
    }
}
