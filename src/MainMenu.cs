/*
 * Turns a clickable object into a menu button: it turns blue while the mouse hovers, turns white
 * after it leaves, and on mouse release acts on each flag set in the Inspector. Flags load a scene
 * by build index, switch which of four cameras is enabled, set the quality level, or quit. The
 * flags are not exclusive, so every set flag runs in order.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

public bool LoadLevel3;
public bool Settings;
public bool Worlds;
public bool Author;
public bool Quit;
public bool Menulvl;
public bool LoadLevel4;
public bool LoadLevel5;
public bool LoadLevel8;
public bool LoadLevel11;
public bool LoadLevel12;
public bool LoadLevel16;
public bool LoadLevel17;
public bool LoadLevel14;

public Camera camera1;
public Camera camera2;
public Camera camera3;
public Camera camera4;

public bool Back;

public bool Low;
public bool Medium;
public bool High;
public bool Fantastic;
public bool BackM;

public void OnMouseEnter () {
	renderer.material.color = Color.blue;
}

public void OnMouseExit () {
	renderer.material.color = Color.white;
}

public void OnMouseUp() {
// truer is always true, so each test below only checks whether its flag is set.
var truer= true;
if(LoadLevel3 == true)
{
Application.LoadLevel(3);
}

if(Settings == truer)
{
camera1.enabled = false;
camera2.enabled = true;
}

if(Worlds == truer)
{
camera1.enabled = false;
camera2.enabled = false;
camera3.enabled = false;
camera4.enabled = true;
}

if(Menulvl == truer)
{
camera1.enabled = false;
camera2.enabled = false;
camera3.enabled = true;
camera4.enabled = false;
}

if(Author == truer)
{
Application.LoadLevel(5);
}

if(LoadLevel4 == truer)
{
Application.LoadLevel(4);
}

if(LoadLevel5 == truer)
{
Application.LoadLevel(5);
}

if(LoadLevel11 == truer)
{
Application.LoadLevel(11);
}

if(LoadLevel12 == truer)
{
Application.LoadLevel(12);
}

if(LoadLevel8 == truer)
{
Application.LoadLevel(8);
}

if(LoadLevel16 == truer)
{
Application.LoadLevel(16);
}

if(LoadLevel17 == truer)
{
Application.LoadLevel(17);
}

if(LoadLevel14 == truer)
{
Application.LoadLevel(14);
}

if(Quit == truer)
{
Application.Quit ();
}

// Back enables camera1 and disables camera2 and camera3, leaving camera4 as it is.
if(Back == truer)
{
camera1.enabled = true;
camera2.enabled = false;
camera3.enabled = false;
}

// Low, Medium, High and Fantastic map onto the Simple, Good, Beautiful and Fantastic quality
// presets.
if(Low == truer)
{
QualitySettings.currentLevel = QualityLevel.Simple;
}

if(Medium == truer)
{
QualitySettings.currentLevel = QualityLevel.Good;
}

if(High == truer)
{
QualitySettings.currentLevel = QualityLevel.Beautiful;
}

if(Fantastic == truer)
{
QualitySettings.currentLevel = QualityLevel.Fantastic;
}

if(BackM == truer)
{
Application.LoadLevel(7);
}

}
}
