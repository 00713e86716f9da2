
namespace mitevex.ui.ctrl
{
    /// <summary>
    /// Marker for sub-tab handlers (SubTabHandle).
    /// </summary>
    public interface ISubController
    {
    }
}
