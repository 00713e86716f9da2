/// <summary>
/// Holds the model pieces for a player (body, left hand, wing, wing look and wing level) in public
/// fields. Each PlayerModelData getter override returns its field unchanged, so values set on this
/// object are read back through the base type.
/// </summary>
public class CommonPlayerModelData : PlayerModelData
{
    /// <summary>
    /// 身体ID 
    /// </summary>
    public uint bodyID = 0;
    /// <summary>
    /// Read back by GetOccupy; like every field here it starts at 0 until assigned.
    /// </summary>
    public byte occupy = 0;
    /// <summary>
    /// 左手(骑小弟不用这个)
    /// </summary>
    public uint leftHandID = 0;
    /// <summary>
    /// 翅膀id
    /// </summary>
    public uint wingID = 0;
    /// <summary>
    /// 翅膀外观
    /// </summary>
    public byte wingAppearID = 0;
    /// <summary>
    /// 翅膀进阶
    /// </summary>
    public byte wingTransformLevel = 0;

    public override uint GetBodyID()
    {
        return bodyID;
    }

    public override byte GetOccupy()
    {
        return occupy;
    }

    public override uint GetLeftHandID()
    {
        return leftHandID;
    }

    public override uint GetWingID()
    {
        return wingID;
    }

    public override byte GetWingAppearID()
    {
        return wingAppearID;
    }

    public override byte GetWingTransformLevel()
    {
        return wingTransformLevel;
    }
}
