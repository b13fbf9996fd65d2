// Stand-in for the sign-in and payment SDK: it signs in one local player, whose name and password come from the
// settings VELDETOR_USER and VELDETOR_PWD (default "player"/"player"), and never takes a payment.
using System;

public class BSGameSdk{
	/// <summary>
	/// Told of each sign-in: success, user name, password.
	/// </summary>
	public static event Action<bool, string, string> onLogin;

	/// <summary>
	/// Signs the local player in and tells onLogin at once.
	/// </summary>
	public static void login(){
		string name = Environment.GetEnvironmentVariable("VELDETOR_USER");
		string pwd = Environment.GetEnvironmentVariable("VELDETOR_PWD");
		if (onLogin != null){
			onLogin(true, string.IsNullOrEmpty(name) ? "player" : name, string.IsNullOrEmpty(pwd) ? "player" : pwd);
		}
	}

	/// <summary>
	/// A payment: always unpaid.
	/// </summary>
	public static bool pay(){
		return false;
	}
}
