/// <summary>
/// Integer codes for the bloom, shadow and color toggles. GameQualityCtrl sends the same literal
/// values 1, 2 and 3 with "change.camctrl.show".
/// </summary>
public class CamCtrlEventType
{
	public const int BLOOM = 1;

	public const int SHADOW = 2;

	public const int COLOR = 3;
}
