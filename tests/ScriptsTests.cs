/*
 * Checks the scripts against the stub engine: each test builds objects with Con, sends the
 * messages the engine would send, and asserts on transform angles, the static Application fields,
 * or whether an object still counts as alive through Object's bool conversion, which turns false
 * after Destroy.
 */
using UnityEngine;
using Xunit;

// Application and Time are static, so every test stays in this class.
public class ScriptsTests {

	static GameObject Con<T>(string tag = "") where T : Component, new() => new GameObject { tag = tag }.AddComponent<T>().gameObject;

	[Theory]
	[InlineData("jugar", "main")]
	[InlineData("creditos", "Creditos")]
	[InlineData("mainPrin", "MenuPrincipal")]
	[InlineData("niv2", "Nivel2")]
	[InlineData("salir", null)]
	[InlineData("otro", null)]
	public void Boton(string tag, string nivel) {
		// Both statics are cleared first because they outlive each test; a null expected level
		// means no load happened, as for salir and an unknown tag.
		Application.loadedLevelName = null;
		Application.quitRequested = false;
		Con<ControlesBotones>(tag).SendMessage("OnMouseDown");
		Assert.Equal(nivel, Application.loadedLevelName);
		Assert.Equal(tag == "salir", Application.quitRequested);
	}

	[Fact]
	public void ObstaculosGiran() {
		GameObject clon = Con<Clon>(), gira = Con<GiraObstaculo>();
		Time.deltaTime = 0.5f;
		clon.SendMessage("Update");
		gira.SendMessage("Update");
		// One Update at deltaTime 0.5 should turn Clon to -15 and GiraObstaculo to 15; the
		// negative value relies on the stub adding angles without wrapping.
		Assert.Equal(-15f, clon.transform.eulerAngles.z);
		Assert.Equal(15f, gira.transform.eulerAngles.z);
	}

	[Fact]
	public void EnemyDestruyeSoloEnemigos() {
		GameObject pared = Con<enemy>(), enemigo = Con<Collider2D>("enemigo"), item = Con<Collider2D>("item");
		pared.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = enemigo });
		pared.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = item });
		Assert.False(enemigo);
		Assert.True(item);
	}

	[Fact]
	public void JugadorPisaEnemigo() {
		GameObject enemigo = new GameObject { tag = "enemigo" };
		Con<player2>().SendMessage("OnTriggerEnter2D", enemigo.AddComponent<Collider2D>());
		Assert.False(enemigo);
	}

	[Fact]
	public void JugadorLlegaAMeta() {
		Con<player2>().SendMessage("OnTriggerEnter2D", new GameObject { tag = "termino" }.AddComponent<Collider2D>());
		Assert.Equal("GanoNivel", Application.loadedLevelName);
	}

	[Fact]
	public void JugadorMuereConItem() {
		GameObject jugador = Con<player2>();
		jugador.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = Con<Collider2D>("item") });
		Assert.False(jugador);
	}
}
