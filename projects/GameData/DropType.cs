public enum DropType
{
    /// <summary>
    /// Members start at 1, so default(DropType), which is 0, names no member.
    /// </summary>
    COPY = 1,       //副本掉落
}
