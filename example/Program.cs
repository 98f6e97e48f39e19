// The start: plays the Unity host's part for the launcher scene on the stand-in engine. It makes one
// object a script and one for each of their engine-typed fields, fills the Inspector values from the
// arguments, wires the music toggle, runs frames in real time and takes one user action a line.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Host
{
    public readonly Launcher launcher;
    public readonly AudioConrol music;
    public readonly HoverImage hover;
    public readonly Scroll slideshow;

    // args: Inspector values as Type.field=value, such as Launcher.url=http://127.0.0.1:8000/version.
    public Host(string[] args)
    {
        // Scene.Open must come first: AddComponent registers each behaviour with the scene, and
        // Open clears that list along with the coroutines, both clocks, the audio pause and the
        // cached PlayerPrefs. Calling it after the Make calls would drop the scripts they just
        // made.
        Scene.Open();
        launcher = Make<Launcher>();
        music = Make<AudioConrol>();
        hover = Make<HoverImage>();
        slideshow = Make<Scroll>();
        // The source hangs under the music script's object rather than on it, so only a search
        // that goes down into children, as GetComponentInChildren does, reaches it.
        new GameObject("Music Source", music.gameObject).AddComponent<AudioSource>();
        // i runs from 1 to 3, so 2 + 2 * i gives clip lengths of 4, 6 and 8 game seconds.
        music.clips = Enumerable.Range(1, 3).Select(i => new AudioClip { name = "Clip " + i, length = 2 + 2 * i }).ToArray();
        slideshow.images = Enumerable.Range(1, 3).Select(i => new Sprite { name = "Picture " + i }).ToArray();
        hover.sprite = new Sprite { name = "Hover" };
        MonoBehaviour[] scripts = { launcher, music, hover, slideshow };
        // Arguments are applied after Make, so they overwrite its empty strings. They come before
        // Play, so Awake and Start already see them.
        foreach (string arg in args)
        {
            string[] parts = arg.Split('=', 2);
            string[] names = parts[0].Split('.');
            // The type part is matched against the class name without its namespace. An unknown
            // type gives null, and the next line throws with the whole name.
            MonoBehaviour script = scripts.FirstOrDefault(s => s.GetType().Name == names[0]);
            FieldInfo field = script?.GetType().GetField(names[1]) ?? throw new ArgumentException("No Inspector field " + parts[0]);
            // Invariant culture makes a numeric value parse with a dot as its decimal sign,
            // whatever the machine's locale.
            field.SetValue(script, Convert.ChangeType(parts[1], field.FieldType, CultureInfo.InvariantCulture));
        }
        // The listener is added before Play, so a toggle change made during Awake or Start already
        // reaches NoMusic. The new value itself is not passed on.
        music.mToggle.onValueChanged += on => music.NoMusic();
        Scene.Play();
    }

    // An empty Inspector string is "", an engine-typed field gets a new object named after it, and a
    // panel starts inactive.
    static T Make<T>() where T : MonoBehaviour
    {
        T script = new GameObject(typeof(T).Name).AddComponent<T>();
        // GetFields() lists only public fields, so private fields keep their defaults.
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(string))
            {
                field.SetValue(script, "");
            }
            else if (field.FieldType == typeof(GameObject))
            {
                // The panel is named after its field, and Screen prints that name. It has no
                // parent.
                GameObject panel = new GameObject(field.Name);
                panel.SetActive(false);
                field.SetValue(script, panel);
            }
            else if (new[] { typeof(Button), typeof(Text), typeof(Toggle), typeof(Image) }.Contains(field.FieldType))
            {
                // Each UI field gets its own object holding one component of exactly the field's
                // type. Fields of any other type, such as arrays or numbers, are left to the
                // constructor or the arguments.
                field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
            }
        }
        return script;
    }

    // One user action: a button's method name (a number after SetVolume), type TEXT, toggle, enter
    // or exit; an empty line only looks.
    public void Do(string line)
    {
        // The line is cut at the first space only, so 'type my secret' keeps 'my secret' whole.
        // Trim drops outer spaces first.
        string[] words = line.Trim().Split(' ', 2);
        if (words[0] == "")
        {
            return;
        }
        if (words[0] == "type")
        {
            // A bare 'type' clears the field.
            launcher.textField.text = words.Length > 1 ? words[1] : "";
        }
        else if (words[0] == "toggle")
        {
            // The change goes through isOn, so it fires onValueChanged and the listener wired in
            // the constructor runs.
            music.mToggle.isOn = !music.mToggle.isOn;
        }
        else if (words[0] == "enter")
        {
            hover.OnPointerEnter(new PointerEventData());
        }
        else if (words[0] == "exit")
        {
            hover.OnPointerExit(new PointerEventData());
        }
        else if (words[0] == "SetVolume")
        {
            music.SetVolume(float.Parse(words[1], CultureInfo.InvariantCulture));
        }
        else
        {
            // Any other word is taken as the name of a parameterless public method. The launcher
            // is searched first, then the music script, and only the first match runs.
            foreach (MonoBehaviour script in new MonoBehaviour[] { launcher, music })
            {
                MethodInfo button = script.GetType().GetMethod(words[0], Type.EmptyTypes);
                if (button != null)
                {
                    button.Invoke(script, null);
                    return;
                }
            }
            Console.WriteLine("No button " + words[0]);
        }
    }

    public string Screen()
    {
        // Every public GameObject field of the launcher counts as a panel here. Only the active
        // ones are listed, by the object name that Make set to the field name.
        string panels = string.Join(", ", typeof(Launcher).GetFields().Where(f => f.FieldType == typeof(GameObject))
            .Select(f => (GameObject)f.GetValue(launcher)).Where(p => p.activeSelf).Select(p => p.name));
        return "panels: " + (panels == "" ? "none" : panels) + "\n"
            + "version: " + launcher.version.text + " | donations: " + launcher.currentDonations.text + "\n"
            + "music: " + music.musicText.text + " | volume " + music.audio.volume + (AudioListener.pause ? " | paused" : "") + "\n"
            + "hover: " + (hover.image.sprite?.name ?? "none") + (hover.pB.activeSelf ? " | pB shown" : "") + " | slideshow: " + slideshow.randomImage.sprite.name;
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        Host host = new Host(args);
        // Console input is read on its own thread so frames keep running while no line has come.
        // CompleteAdding at the end of input lets the main loop finish.
        BlockingCollection<string> lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        Stopwatch clock = Stopwatch.StartNew();
        double last = 0;
        // The loop ends only once input has closed and every queued line has been taken.
        while (!lines.IsCompleted)
        {
            // Waiting at most 20 ms for a line keeps frames coming, about 50 a second at most,
            // while the user types nothing.
            bool acted = lines.TryTake(out string line, 20);
            if (acted)
            {
                // The action runs before the frame, so what it starts or changes gets that frame's
                // Update and coroutine step before the screen is printed.
                host.Do(line);
            }
            double now = clock.Elapsed.TotalSeconds;
            // The step is the real time since the previous frame, so WaitForSeconds and clip
            // lengths follow the wall clock.
            Scene.Frame((float)(now - last));
            last = now;
            if (acted)
            {
                Console.WriteLine(host.Screen());
            }
        }
    }
}
