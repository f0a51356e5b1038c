// The Tutorial scene: the Gameplay scene's camera, world and bird, steered by the mouse joystick,
// with TutorialScript on the bird. The parts that TutorialScript turns on step by step start
// disabled: the bird's energy, bonus bar and poo bar, and the controller object's food, people,
// power-up and building spawners. No card draw: the tutorial takes a death back itself.
using UnityEngine;

public static partial class Scenes
{
    static void Tutorial()
    {
        BuildCamera();
        GameObject bird = BuildBird(BirdStart, true);
        GameController controller = BuildController(bird);
        BuildWorld();
        bird.AddComponent<TutorialScript>().gameController = controller.gameObject;
        bird.GetComponent<Can>().enabled = false;
        bird.GetComponent<BonusBar>().enabled = false;
        bird.GetComponent<PooBarScript>().enabled = false;
        controller.GetComponent<YemYarat>().enabled = false;
        controller.GetComponent<HumanYarat>().enabled = false;
        controller.GetComponent<PowerUpController>().enabled = false;
        controller.GetComponent<BinaYarat>().enabled = false;
    }
}
