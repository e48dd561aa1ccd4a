/// <summary>
/// The wedding card (结婚证) side of the business card screen: its number, level, value and
/// anniversary labels and the two head frames, all in the screen's BusinessCardUIData.
/// </summary>
public class MarryCard
{
	private BusinessCardUIData m_uiData = null;

	public void InitUIData(BusinessCardUIData uiData)
	{
		m_uiData = uiData;
	}

	// The screen is going: the card shows nothing until it is asked again. The UI data is kept,
	// since DeleteIcon runs after this when the screen's object goes.
	public void ClearData()
	{
		if (m_uiData == null)
		{
			return;
		}
		m_uiData.MarryCardNumber_Text = string.Empty;
		m_uiData.MarryLevel_Text = string.Empty;
		m_uiData.MarryValue_Text = string.Empty;
		m_uiData.MarryAnniversaryDate_Text = string.Empty;
	}

	// Takes the head frames off both partners' heads.
	public void DeleteIcon()
	{
		if (m_uiData == null)
		{
			return;
		}
		if (m_uiData.Love_Self_VipHead != null)
		{
			m_uiData.Love_Self_VipHead.Reset();
		}
		if (m_uiData.Love_VipHead != null)
		{
			m_uiData.Love_VipHead.Reset();
		}
	}
}
