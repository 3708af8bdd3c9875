// A game script's part: logs through Log, to the Unity console stand-in (standard output).
using Valtanix.FilteredLogger;
using Valtanix.FilteredLogger.Config;

var player = new UnityEngine.Object { name = "Player" };
Log.Info("Game started.");
Log.Info(() => "Loaded level " + 1 + ".", player);
Log.Warning("Low memory.");
Log.Warning(() => "Frame took " + 40 + " ms.");
Log.Error("Save file missing.", player);
Log.Error(() => "Retrying save in " + 5 + " s.");
// Tag items become rich text and D3 pads 97, so this writes "Player <color=#00ff00>Ada</color>
// joined with 097 HP."
Log.InfoFormat("Player {0:color=#00ff00}{0}{0:/color} joined with {1:D3} HP.", "Ada", 97);

var errorsOnly = new DefaultOutputConfig { typeFilter = Severity.Error };
// While this config is added, only errors reach the console.
Log.AddConfig(errorsOnly);
Log.Info("Not shown: only errors pass.");
Log.Warning(() => "Not shown either.");
Log.Error(() => "Shown: errors still pass.");
Log.RemoveConfig(errorsOnly);
