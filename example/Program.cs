// Does the engine's part and prints what the scripts do.
using UnityEngine;

GameObject clon = Con<Clon>(), gira = Con<GiraObstaculo>();
// Three Update calls at a fixed deltaTime of 0.5; the tests expect one such call to leave z at -15
// for Clon and 15 for GiraObstaculo.
Time.deltaTime = 0.5f;
for (int i = 0; i < 3; i++) {
	clon.SendMessage("Update");
	gira.SendMessage("Update");
}
Debug.Log($"Clon z: {clon.transform.eulerAngles.z}, GiraObstaculo z: {gira.transform.eulerAngles.z}");

// Level name and quit flag are not reset between buttons, so a tag that loads nothing prints
// whatever an earlier tag left.
foreach (string tag in new[] { "jugar", "creditos", "mainPrin", "niv2", "salir" }) {
	Con<ControlesBotones>(tag).SendMessage("OnMouseDown");
	Debug.Log(tag + ": " + (Application.quitRequested ? "salir pedido" : Application.loadedLevelName));
}

GameObject jugador = Con<player2>(), enemigo = new GameObject { tag = "enemigo" }, item = Con<Collider2D>("item");
jugador.SendMessage("OnTriggerEnter2D", enemigo.AddComponent<Collider2D>());
jugador.SendMessage("OnTriggerEnter2D", new GameObject { tag = "termino" }.AddComponent<Collider2D>());
jugador.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = item });
Debug.Log($"enemigo: {(bool)enemigo}, jugador: {(bool)jugador}, nivel: {Application.loadedLevelName}");

GameObject pared = Con<enemy>();
enemigo = Con<Collider2D>("enemigo");
pared.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = enemigo });
pared.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = item });
Debug.Log($"enemy: enemigo: {(bool)enemigo}, item: {(bool)item}");

// Makes an object with the given tag and one component T, returning the object so messages can be
// sent to it.
static GameObject Con<T>(string tag = "") where T : Component, new() => new GameObject { tag = tag }.AddComponent<T>().gameObject;
