using System;
using ARunGame;
using UnityEngine;

/// <summary>
/// Starts the game as the Unity player would and prints what a player would see: the logos and the
/// loading percentage, then the carousel of the main scene with the selected character.
/// </summary>
public static class Program
{
    private const float FRAME_TIME = 1 / 30f;

    public static void Main()
    {
        Loading loading = GameHost.Start();
        string shown = null;
        while (loading)
        {
            EngineHost.RunFrame(FRAME_TIME);
            string screen = Screen(loading);
            if (screen != shown && screen != null)
                Console.WriteLine(screen);
            shown = screen;
        }

        Console.WriteLine("Main scene:");
        PrintCarousel();
    }

    private static string Screen(Loading loading)
    {
        if (!loading)
            return null;
        foreach (var logo in loading.logos)
        {
            if (logo.gameObject.activeInHierarchy)
                return "Logo: " + logo.name;
        }
        return loading.mask.activeInHierarchy ? "Loading " + loading.loadingText.text : null;
    }

    /// <summary>
    /// Each pedestal with where it stands and who stands on it; the selected character's lights
    /// are on.
    /// </summary>
    private static void PrintCarousel()
    {
        foreach (MainSceneRotateHelper pedestal in GameObject.Find("MainSceneHelper").GetComponent<MainSceneHelper>().positions)
        {
            Vector3 position = pedestal.transform.position;
            CharacterControlHelper character = pedestal.GetComponentInChildren<CharacterControlHelper>();
            string text = "empty";
            if (character)
            {
                uint id = uint.Parse(character.name.Substring("Character_".Length));
                text = StaticDataManager.instance.languagesData.GetString(StaticDataManager.instance.charactersData.GetValue(id).Name);
                if (!PlayerManager.instance.CheckCharacter(id))
                    text += " (locked)";
                if (character.SelectedLights[0].activeSelf)
                    text += " <- selected";
            }
            Console.WriteLine("  {0} at ({1:0.0}, {2:0.0}): {3}", pedestal.name, position.x, position.z, text);
        }
    }
}
