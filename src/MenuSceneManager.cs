using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds references to the menu, shop, level selection and loading screens, assigned in the
/// Inspector.
/// </summary>
public class MenuSceneManager : MonoBehaviour
{
    // Start is called before the first frame update


    public GameObject MainMenu;
    public GameObject Shop;
    public GameObject levelSelection;
    public GameObject Loading;

    /// <summary>
    /// Start and Update are empty, so this component never acts on startup or per frame.
    /// </summary>
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
