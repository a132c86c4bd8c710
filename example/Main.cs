// Plays the engine's part: registers a GameManager, refuses a duplicate, releases the first.
#:include ../src/Singleton.cs
#:include ../stubs/UnityEngine.cs
using TeltaNix.Utils;
using UnityEngine;

var first = new GameObject().AddComponent<GameManager>();
new GameObject().AddComponent<GameManager>();
Console.WriteLine(GameManager.instance == first);
GameObject.Destroy(first.gameObject);
Console.WriteLine(GameManager.IsInstanceExists);

class GameManager : Singleton<GameManager> { }
