/*
 * Drives a main menu: on first run it seeds saved settings, applies the stored music volume to
 * this object's AudioSource, and toggles a warning panel on Escape. While that panel is shown, the
 * play and more-games buttons do nothing, and the apply handlers write slider values back to
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuBttn_Click : MonoBehaviour
{
  public const float DefaultVolumeLevel = 0.5f;
  private int controllNumber;
  public Slider Musicslider;
  public Slider SFXslider;
  public static int TotalScore;
  public GameObject warning_panel;

  private void Start()
  {
    // Any stored value other than "True" counts as a first run, so the defaults are written before
    // the volume is read below.
    string str = PlayerPrefs.GetString("_isLoginOnce");
    if (str != "True")
    {
      PlayerPrefs.SetString("_isLoginOnce", "True");
      PlayerPrefs.SetFloat("SFXVolumeLevel", 1f);
      PlayerPrefs.SetFloat("VolumeLevel", DefaultVolumeLevel);
      PlayerPrefs.SetString("Admob", "GM");
    }
    if (str == "True")
      MonoBehaviour.print(" isLoginOnce " + str);
    Debug.Log(PlayerPrefs.GetFloat("VolumeLevel"));
    this.transform.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("VolumeLevel");
    this.transform.GetComponent<AudioSource>().enabled = true;
    this.controllNumber = PlayerPrefs.GetInt("Controller");
    Debug.Log(this.controllNumber);
  }

  public void warning_cancel()
  {
    this.warning_panel.SetActive(false);
  }

  public void Quit_app()
  {
    Application.Quit();
  }

  private void Update()
  {
    if (!Input.GetKeyDown(KeyCode.Escape))
      return;
    if (!this.warning_panel.activeSelf)
      this.warning_panel.SetActive(true);
    else
      this.warning_panel.SetActive(false);
  }

  public void play()
  {
    if (this.warning_panel.activeSelf)
      return;
    Application.LoadLevel("LevelSelection");
  }

  public void Moregames()
  {
    if (this.warning_panel.activeSelf)
      return;
    Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
  }

  public void QualityHandler(int n)
  {
    PlayerPrefs.SetInt("Controller", n);
    Debug.Log(n);
  }

  public void OnApply()
  {
    PlayerPrefs.SetFloat("VolumeLevel", this.Musicslider.value);
    this.transform.GetComponent<AudioSource>().volume = this.Musicslider.value;
  }

  public void OnApplySFX()
  {
    // Stores the slider position scaled to 0–1 of its range, so 5 on a 0–10 slider saves 0.5. No
    // audio volume is changed here.
    PlayerPrefs.SetFloat("SFXVolumeLevel", this.SFXslider.normalizedValue);
  }
}
