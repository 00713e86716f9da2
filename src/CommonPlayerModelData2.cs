/*
 * Stores a player model's body, horse, right-hand, left-hand and wing parts as string IDs and
 * returns each through a PlayerModelData2 getter override. All fields start as string.Empty, so a
 * getter returns null only if a caller assigned null.
 */
using System;


public class CommonPlayerModelData2 : PlayerModelData2
{
    /// <summary>
    /// 身体ID 
    /// </summary>
    public String bodyID = string.Empty;
    /// <summary>
    /// 骑宠ID 
    /// </summary>
    public String horseID = string.Empty;
    /// <summary>
    /// 武器ID 
    /// </summary>
    public String rightHandID = string.Empty;
    /// <summary>
    /// 左手(骑小弟不用这个)
    /// </summary>
    public String leftHandID = string.Empty;
    /// <summary>
    /// 翅膀id
    /// </summary>
    public string windID = string.Empty;

    public override string GetBodyID()
    {
        return bodyID;
    }

    public override string GetHorseID()
    {
        return horseID;
    }

    public override string GetLeftHandID()
    {
        return leftHandID;
    }

    public override string GetRightHandID()
    {
        return rightHandID;
    }

    public override string GetWindID()
    {
        return windID;
    }
}
