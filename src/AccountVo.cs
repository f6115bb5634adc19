/*
 * Serializable wrapper holding one UserInfo reference, set through the constructor or directly.
 */
using System;

[Serializable]
public class AccountVo
{
	public UserInfo userInfo; 

	public AccountVo()
	{
	}

	public AccountVo(UserInfo userInfo)
	{
		this.userInfo = userInfo;
	}

}
