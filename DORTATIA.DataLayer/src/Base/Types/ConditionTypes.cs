namespace DORTATIA.DataLayer.Base.Types
{
    /// <summary>
    /// Типы условий запроса.
    /// </summary>
    public enum ConditionTypes
    {
        Equal,
        LessThan,
        LessThanOrEqual,
        MoreThan,
        MoreThanOrEqual
    }
}
