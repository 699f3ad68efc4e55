// Unity's part: builds the menu's scene, sends Start, then runs one frame per line of standard input.
using UnityEngine;
using UnityEngine.UI;

var audio = new AudioSource();
var menu = new MainMenuBttn_Click { warning_panel = new(), Musicslider = new(), SFXslider = new() { maxValue = 10 } };
menu.components.Add(audio);
menu.SendMessage("Start");
for (string line; (line = Console.ReadLine()) != null;)
{
  var words = line.Split(' ');
  Input.key = line == "Escape" ? KeyCode.Escape : KeyCode.None;
  menu.SendMessage("Update");
  if (menu.GetType().GetField(words[0])?.GetValue(menu) is Slider slider)
    slider.value = float.Parse(words[1]);
  else
    menu.SendMessage(words[0], words.Length > 1 ? int.Parse(words[1]) : null);
  Console.WriteLine($"music {audio.volume}, effects {PlayerPrefs.GetFloat("SFXVolumeLevel")}, prompt {menu.warning_panel.activeSelf}");
}
