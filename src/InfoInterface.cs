using UnityEngine;

public class InfoInterface : MonoBehaviour 
{

	//variables piblic para indicar los botones que tendremos
	public GameObject btnSettings;
	public GameObject btnMenu;
	public GameObject btnQualityLow;
	public GameObject btnQualityNormal;
	public GameObject btnQualityHigh;
	public GameObject btnRainOff;
	public GameObject btnRainOn;
	public GameObject btnCloseScreen;
	public GameObject settingsScreen; //variable para el panel


	private GameManager gameManage;
	private Camera gameCam;
	private GameObject rainStorm;

	// Use this for initialization
	private void Start () 
	{
		gameManage = (GameManager)FindObjectOfType(typeof(GameManager));
		// FindGameObjectWithTag only finds active objects, so the rain object must be active when
		// the scene starts for the rain buttons to toggle it.
		rainStorm = GameObject.FindGameObjectWithTag("rainStorm");
		gameCam = GameObject.FindGameObjectWithTag("MainCamera").camera;


		//indicamos si viene encendida la ventana de las opciones
		//en verdadero o falso
		settingsScreen.SetActive (false);

		//registramos todos los botones al evento click
		UIEventListener.Get(btnQualityNormal).onClick += AnswerButton;
		UIEventListener.Get(btnQualityLow).onClick += AnswerButton;
		UIEventListener.Get(btnQualityHigh).onClick += AnswerButton;
		UIEventListener.Get(btnRainOn).onClick += AnswerButton;
		UIEventListener.Get(btnRainOff).onClick += AnswerButton;
		UIEventListener.Get(btnCloseScreen).onClick += AnswerButton;
		UIEventListener.Get(btnMenu).onClick += AnswerButton;
		UIEventListener.Get(btnSettings).onClick += AnswerButton;

	}


	//evento que nos regresa el boton que tercio el evento
	private void AnswerButton(GameObject button)
	{
		//si es el boton de las settings, activamos la ventana
		if(button.name == "btnSettings")
		{
			// Buttons are told apart only by their GameObject names, so these strings must match
			// the scene names exactly; a renamed button matches no branch and does nothing.
			settingsScreen.SetActive(true);
		}else
		if(button.name == "btnQualityLow")
		{
			// Low quality clears to a plain colour and uses fog to hide the short 50-unit far
			// clip.
			gameCam.clearFlags = CameraClearFlags.Color;
			RenderSettings.fog = true;
			gameCam.farClipPlane = 50;
			RenderSettings.fogDensity = 0.05f;
		}else
		if(button.name == "btnQualityNormal")
		{
			gameCam.clearFlags = CameraClearFlags.Skybox;
			RenderSettings.fog = false;
			gameCam.farClipPlane = 100;

		}else
		if(button.name == "btnQualityHigh")
		{
			gameCam.clearFlags = CameraClearFlags.Skybox;
			RenderSettings.fog = false;
			gameCam.farClipPlane = 250;

		}else
		if(button.name == "btnRainOff")
		{
			rainStorm.SetActive(false);
		}else
		if(button.name == "btnRainOn")
		{
			rainStorm.SetActive(true);

		}else
		if(button.name == "btnCloseScreen")
		{
			settingsScreen.SetActive(false);
		}else
		if(button.name == "btnMenu")
		{
			// This check also skips KillGame when the scene has no GameManager or it has been
			// destroyed.
			if(gameManage)
			{
				gameManage.KillGame();

			}
		}

	}	
}
