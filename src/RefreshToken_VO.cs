using System;

/// <summary>
/// The reply to a token refresh: the new token.
/// </summary>
[Serializable]
public class RefreshToken_VO
{
    public string token;
}
