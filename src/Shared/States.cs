namespace LormeTec.Primero
{
    /// <summary>
    /// Part states a part can be quoted in.
    /// </summary>
    public enum PartStates
    {
        BennderError = 1000,
        ChamferFixError = 3030,
        Valid = 4000
    }

    public enum DocumentStates
    {
        Expired = 350
    }
}
