namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// HitWcfFactory under the name most screens call it by
    /// </summary>
    public class RenvarexWcfFactory : HitWcfFactory
    {
    }
}
