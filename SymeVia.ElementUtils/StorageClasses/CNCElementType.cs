namespace SymeVia.ElementUtils.StorageClasses
{
    /// <summary>
    /// Members have implicit values from 0 in declaration order, so none is the default and new
    /// kinds must be appended.
    /// </summary>
    public enum CNCElementType
    {
        ///<summary>Undifiend</summary>
        none,
        ///<summary>Top and Bottom chord of provisional trass</summary>
        chord,
        ///<summary>Web struts of trassc</summary>
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
