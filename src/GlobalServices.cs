namespace LormeTec.Primero
{
    /// <summary>
    /// Services the views reach without a reference to the main window.
    /// </summary>
    public static class GlobalServices
    {
        /// <summary>
        /// Shows dialogs over the main window; the main window registers itself here.
        /// </summary>
        public static IModalService ModalService { get; set; }
    }
}
