/*
 * Holds the package identifier string that the win and lose popups pass to
 * GooglePlus2x.showGooglePlus.
 */
using UnityEngine;

public class Constants
{
	public const string PACKAGE_NAME="com.bomberman.JALBEBEX_Pawn";
}
