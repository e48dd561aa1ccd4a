namespace IxbeLix
{
    public enum EPlayerAppearanceQueryType
    {
        SweetChurch_Query,
    }
}
