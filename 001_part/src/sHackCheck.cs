// Types that the other game's start-up in 퀞.Startup.cs uses, written from those calls: the menu's name and language
// (메뉴클래스), the holder of the encoded paths of its anti-tamper check (sHackCheck) and its message sender.
using UnityEngine;

public class 메뉴클래스
{
	public string 이름;
	public string 언어;
	public int 번호;

	public 메뉴클래스(string name, string language, int number)
	{
		이름 = name;
		언어 = language;
		번호 = number;
	}
}

public class sHackCheck : MonoBehaviour
{
	public string file;
	public string absolutePath;
	public string ScreenName;
}

public class messageSender
{
}
