/*
 * Shows a rating prompt, and remembers the choice in PlayerPrefsX so it does not ask again.
 */
using UnityEngine;

public class RatePanel : MonoBehaviour {
    public GameObject container;

    #region Private Member

    bool rated;
    /// <summary>
    /// Static, so choosing Later hides the prompt for every panel instance until the app restarts,
    /// while nothing is saved.
    /// </summary>
    static bool latered = false;
    #endregion
    #region MonoBehavior
    void Start()
    {
        rated = PlayerPrefsX.GetBool("rate", false);

        // The prompt appears only when the stored count is at least 2, for example 2 > 1, and no
        // choice has been made yet.
        if (!rated && !latered && PlayerPrefsX.GetInt("count", 0) > 1)
        {
            Display();
        }
    } 
    #endregion

    #region Public Method
    public void Rate()
    {
        PlayerPrefsX.SetBool("rate", true);
        Application.OpenURL(Constants.STORE_LINK);
        Hide();
    }
    /// <summary>
    /// Saves the same flag as Rate, so the prompt is suppressed permanently without opening the
    /// store.
    /// </summary>
    public void Never()
    {
        PlayerPrefsX.SetBool("rate", true);
        Hide();
    }
    public void Later()
    {
        latered = true;
        Hide();
    }
    public void Hide()
    {
        container.SetActive(false);
    } 
    #endregion
    #region Private Method
    void Display()
    {
        container.SetActive(true);
    } 
    #endregion
}
