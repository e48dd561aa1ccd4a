namespace IxbeLix
{
    public enum EPlayerAppearanceQueryType
    {
        SweetChurch_Query = 5,  // the query type the church sends (BusinessCardQueryType.SweetChurch)
    }
}
