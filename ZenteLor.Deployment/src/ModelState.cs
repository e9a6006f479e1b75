namespace ZenteLor.Deployment
{
    /// <summary>
    /// Where MainModel is: Init until detection ends, Edit while the user may choose, WorkingOnIt
    /// while planning and applying, Completed at the end (or when detection blocks the run).
    /// </summary>
    public enum ModelState
    {
        Init,
        Edit,
        WorkingOnIt,
        Completed
    }
}
