/// <summary>
/// Data for the last red packet sent: product, count and message words.
/// </summary>
public class LastSendRedpacketData
{
    public GameProductData product;
    public int count;
    public string words;
}
