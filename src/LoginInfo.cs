/*
 * Carries a channel login result: the zone name plus a value-type record of the user's identity
 * and token fields, with extra data kept as LitJson JsonData.
 */
using System;
using LitJson;

/// <summary>
/// Login result of the channel SDK.
/// </summary>
[Serializable]
public class LoginInfo
{
    public LoginCallbackData callbackData;
    public string zoneName;
}

public struct LoginCallbackData
{
    public string nickName;
    public string uid;
    public string accessToken;
    public string channelId;
    public string channel;
    public string productId;
    public string channelUid;
    public JsonData extendInfo;
}
