// The start: does the engine's part, loading the scene and carrying out typed lines.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Program {

    /// <summary>
    /// Keyed by each component's type name, such as "MainMenu" or "PlayerCamera"; LoadScene fills
    /// it and Run looks words[0] up in it, so LoadScene must run first.
    /// </summary>
    public static Dictionary<string, MonoBehaviour> Components;

    static void Main()
    {
        LoadScene();
        string line;
        while ((line = Console.ReadLine()) != null)
            Run(line);
    }

    // Builds the scene wired as the Inspector would, then calls Start as the first frame does.
    public static void LoadScene()
    {
        // These three menus are handed to both MainMenu and CurrentEquipment, so either script
        // shows or hides the same objects.
        GameObject mainMenuParent = new GameObject("MainMenuParent");
        GameObject playerSelectionMenu = new GameObject("PlayerSelectionmenuParent");
        GameObject equipmentMenu = new GameObject("currentequpmentmenu");

        // AddComponent sends Awake at once, so SoundController.Static is set here, before any
        // Start is sent.
        SoundController sound = new GameObject("SoundController").AddComponent<SoundController>();
        sound.ClickSound = new GameObject("click").AddComponent<AudioSource>();

        MainMenu mainMenu = new GameObject("MainMenu").AddComponent<MainMenu>();
        mainMenu.MainMenuParent = mainMenuParent;
        mainMenu.StoreMunuParent = new GameObject("StoreMunuParent");
        mainMenu.PlayerSelectionmenuParent = playerSelectionMenu;
        mainMenu.currentequpmentmenu = equipmentMenu;

        CurrentEquipment equipment = new GameObject("CurrentEquipment").AddComponent<CurrentEquipment>();
        equipment.MainMenuParent = mainMenuParent;
        equipment.PlayerSelectionmenuParent = playerSelectionMenu;
        equipment.currentequpmentmenu = equipmentMenu;
        equipment.Gunselectionparent = new GameObject("Gunselectionparent");
        equipment.ControlSelectionMenu = new GameObject("ControlSelectionMenu");
        equipment.vehicleMeshObjectParent = new GameObject("vehicleMeshObjectParent");
        equipment.gunMeshObjectParent = new GameObject("gunMeshObjectParent");

        UnsufficentCoinsMenu coinsMenu = new GameObject("UnsufficentCoinsMenu").AddComponent<UnsufficentCoinsMenu>();
        coinsMenu.UnsufficentMenu = new GameObject("UnsufficentMenu");

        GameObject cameraObject = new GameObject("Main Camera");
        PlayerCamera playerCamera = cameraObject.AddComponent<PlayerCamera>();
        playerCamera.camera = cameraObject.AddComponent<Camera>();
        playerCamera.offset = new Vector3(0, 5, -10);
        // The game's player code hands the vehicle to the camera.
        PlayerCamera.targetTrans = new GameObject("Vehicle").transform;

        // ToDictionary throws on a duplicate key, so each component type may appear only once.
        Components = new MonoBehaviour[] { sound, mainMenu, equipment, coinsMenu, playerCamera }.ToDictionary(c => c.GetType().Name);
        // Start goes out only after every component exists and has had Awake.
        foreach (MonoBehaviour component in Components.Values)
            component.SendMessage("Start");
    }

    // Carries out one line: "<component> <method> [argument]", "target <x> <z>" or "gameEnd".
    public static void Run(string line)
    {
        // Split on single spaces: "MainMenu OnButtunClick Play" gives three words, and a double
        // space yields an empty word.
        string[] words = line.Split(' ');
        MonoBehaviour component;
        // A non-numeric coordinate makes float.Parse throw, and the exception leaves Run and ends
        // the read loop in Main.
        if (words[0] == "target" && words.Length == 3)
            PlayerCamera.targetTrans.position = new Vector3(float.Parse(words[1]), 0, float.Parse(words[2]));
        else if (words[0] == "gameEnd")
            PlayerCamera.currentCamState = CameraStates.gameEnd;
        else if (words.Length > 1 && Components.TryGetValue(words[0], out component))
        {
            // Only the third word is passed, or null without one; words after it are dropped, and
            // an unknown method name does nothing.
            component.SendMessage(words[1], words.Length > 2 ? words[2] : null);
            // Printed after the call, so it shows the position LateUpdate has just set on the
            // component's GameObject.
            if (words[1] == "LateUpdate")
            {
                Vector3 position = component.transform.position;
                Console.WriteLine("camera at ({0}, {1}, {2})", position.x, position.y, position.z);
            }
        }
    }
}
