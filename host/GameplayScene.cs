// The Gameplay scene: the camera, the bird, the controller object with its spawners and their
// prefabs, the scrolling ground and background, the destroyers and the card draw. The parts are
// internal so that the Tutorial scene can build the same bird and controller object.
//
// Layout (world units, 10 px each; the camera looks along +z): the spawners put their objects
// at x -120 to -50, just right of the view (-249 to -121); the world scrolls towards -x, past the
// bird at x -217 (a quarter in from the left), into the destroyer beyond the left edge. The
// ground's top is y 0, the camera's centre y 32. Colliders are deep in z, since the spawners
// use depths from 20 to 41. The cards lie far from the world, before their own camera.
using UnityEngine;

public static partial class Scenes
{
    internal static readonly Vector3 CameraStart = new Vector3(-185, 32, -10);
    internal static readonly Vector3 BirdStart = new Vector3(-217, 32, 25);
    internal static readonly Vector3 CardsAt = new Vector3(0, 1000, 0);
    const float Deep = 100;

    static void Gameplay()
    {
        BuildCamera();
        GameObject bird = BuildBird(BirdStart);
        GameController controller = BuildController(bird);
        BuildWorld();
        BuildCards(controller);
    }

    /// <summary>"Main Camera", with the shake that a cloud sets off.</summary>
    internal static Camera BuildCamera()
    {
        var go = new GameObject("Main Camera");
        go.transform.position = CameraStart;
        go.AddComponent<CameraShake>();
        return go.AddComponent<Camera>();
    }

    /// <summary>
    /// "Bird": its rigidbody and outer collider, the scripts that steer it, feed it, drop its poo
    /// and draw its gauges, the "BIRD" model with its clothes, the body "Ikincikus", the stone
    /// trigger ahead of it, and the Shield and CoinMagnet that power-ups turn on. Steered by
    /// AccAndJoy, or by the mouse joystick Joystick (the Tutorial's).
    /// </summary>
    internal static GameObject BuildBird(Vector3 position, bool mouseJoystick = false)
    {
        GameObject bok = Poo("Bok", -0.05f, -1f), ishal = Poo("Ishal", -0.05f, -1f);
        var bird = Obj("Bird", position, null);
        var body = bird.AddComponent<Rigidbody>();
        body.drag = 5;
        // Solid, so that the bounds of the view stop it.
        Box(bird, 8, 6).isTrigger = false;
        bird.AddComponent<AudioSource>();
        // KusKontrol before Can: it reads the tree-hit flag that Can clears.
        var kus = bird.AddComponent<KusKontrol>();
        kus.suzulmeterskuvvet = 8;
        kus.agaccarpmakuvveti = -1;
        kus.IshalPrefab = ishal.transform;
        var can = bird.AddComponent<Can>();
        can.ekleme = 20;
        can.Agac_saldirma_orani = 30;
        can.Tas_carpma_orani = 20;
        can.bulut_can_goturme_orani = 0.5f;
        can.BokPrefab = bok.transform;
        bird.AddComponent<PooBarScript>().BokPrefab = bok;
        bird.AddComponent<BonusBar>();

        var model = Obj("BIRD", position, bird.transform);
        model.AddComponent<MeshRenderer>();
        model.AddComponent<Animation>();
        if (mouseJoystick)
        {
            var mouse = bird.AddComponent<Joystick>();
            mouse.bird = bird;
            mouse.BIRD = model.transform;
        }
        else
        {
            var joy = bird.AddComponent<AccAndJoy>();
            joy.bird = bird;
            joy.BIRD = model.transform;
        }
        var clothes = bird.AddComponent<ClothesController>();
        clothes.mybird = model.transform;
        clothes.mybirdhair = Part("kirpik", model, true).transform;
        clothes.hair = Part("hair", model, true);
        clothes.shoe_l = Part("shoe_l", model, false);
        clothes.shoe_r = Part("shoe_r", model, false);
        clothes.redshoe_l = Part("redshoe_l", model, false);
        clothes.redshoe_r = Part("redshoe_r", model, false);
        clothes.hat = Part("hat", model, false);
        clothes.cowboyhat = Part("cowboyhat", model, false);
        clothes.rozet = Part("rozet", model, false);

        Box(Obj("Ikincikus", position, bird.transform), 5, 3);
        // Own (kinematic) bodies: what enters them is not what touches the bird.
        var tas = Obj("TasTrigger", position + new Vector3(80, 0, 0), bird.transform);
        tas.AddComponent<Rigidbody>().isKinematic = true;
        Box(tas, 10, 80);
        var magnet = Obj("CoinMagnet", position, bird.transform);
        magnet.AddComponent<Rigidbody>().isKinematic = true;
        Box(magnet, 60, 60);
        magnet.AddComponent<CoinMagnet>().Target = bird.transform;
        magnet.SetActive(false);
        var shield = Obj("Shield", position, bird.transform);
        shield.AddComponent<MeshRenderer>();
        shield.AddComponent<ShieldScript>();
        shield.SetActive(false);
        return bird;
    }

    /// <summary>
    /// The controller object "GameController": the shared state, every spawner with its prefabs,
    /// the power-ups (on the bird's Shield and CoinMagnet), the music, the death sound and the
    /// full-screen catcher that keeps GUI taps off the run once the bird is dead.
    /// </summary>
    internal static GameController BuildController(GameObject bird)
    {
        var go = new GameObject("GameController");
        var controller = go.AddComponent<GameController>();

        var buildings = new GameObject[8];
        float[] heights = { 26, 30, 20, 34, 24, 28, 22, 32 };
        for (int i = 0; i < 8; i++)
        {
            // Spawned at y 13; the box stands on the ground.
            buildings[i] = Thing("Building" + (i == 0 ? "" : (i + 1).ToString()), 20, heights[i]);
            buildings[i].GetComponent<BoxCollider>().center = new Vector3(0, heights[i] / 2 - 13, 0);
            buildings[i].AddComponent<BinaKaydirma>();
            Engine.Prefab(buildings[i]);
        }
        var bina = go.AddComponent<BinaYarat>();
        bina.obstaclePrefab = buildings[0]; bina.obstaclePrefab2 = buildings[1];
        bina.obstaclePrefab3 = buildings[2]; bina.obstaclePrefab4 = buildings[3];
        bina.obstaclePrefab5 = buildings[4]; bina.obstaclePrefab6 = buildings[5];
        bina.obstaclePrefab7 = buildings[6]; bina.obstaclePrefab8 = buildings[7];

        var cloud = Thing("Bulut", 16, 8);
        cloud.AddComponent<BulutScript>();
        go.AddComponent<BulutYarat>().obstaclePrefab = Engine.Prefab(cloud);

        var coins = go.AddComponent<CoinOlusturma>();
        coins.CoinPrefab0 = Coins("CoinMulti", "CoinPrefab", 0, 0, 4, 0, 8, 0, 12, 0);
        coins.CoinPrefab1 = Coins("CoinMulti", "CoinPrefabLow", 0, 0, 4, 2, 8, 3, 12, 2, 16, 0);
        coins.CoinPrefab2 = Coins("CoinMulti", "CoinPrefab", 0, 0, 0, 4, 4, 0, 4, 4);
        coins.CoinPrefab3 = Coins("CoinMulti", "CoinPrefabLow", 0, 0, 4, 0, 8, 0);
        coins.CoinPrefab4 = Coins("CoinPs", "CoinPrefab", 0, 0, 4, 0, 8, 0, 12, 0, 16, 0);

        var human = go.AddComponent<HumanYarat>();
        GameObject stone = Thing("Tas", 2, 2);
        stone.AddComponent<Rigidbody>();
        stone.AddComponent<TasScript>();
        Engine.Prefab(stone);
        human.obstaclePrefab = Person("Eleman", stone);
        human.obstaclePrefab2 = Person("ElemanYesil", stone);
        human.obstaclePrefab3 = Person("ElemanMavi", stone);

        var food = go.AddComponent<YemYarat>();
        food.FoodPrefab0 = Food("FoodPrefab", 0, 0);
        food.FoodPrefab1 = Food("FoodPrefab", 0, 0, 5, 0);
        food.FoodPrefab2 = Food("FoodPrefab", 0, 0, 5, 3, 10, 0);
        food.FoodPrefab3 = Food("FoodPrefab", 0, 0, 0, 5);
        food.FoodPrefab4 = Food("denemeyem", 0, 0, 5, 0);

        var lamp = Thing("StreetLamp", 2, 18);
        lamp.AddComponent<StreetLambScript>();
        go.AddComponent<StreetLambYarat>().obstaclePrefab = Engine.Prefab(lamp);

        var box = Thing("SurpriseBox", 4, 4);
        box.AddComponent<SurpriseBoxScript>().obstaclePrefab = box;
        go.AddComponent<SurpriseBoxYarat>().obstaclePrefab = Engine.Prefab(box);

        var zeppelin = Thing("Zeplin", 30, 10);
        zeppelin.AddComponent<ZeplinScript>();
        go.AddComponent<ZeplinYarat>().obstaclePrefab = Engine.Prefab(zeppelin);

        var tree = Thing("S_agac", 8, 16);
        tree.AddComponent<Animation>();
        tree.AddComponent<AudioSource>().clip = new AudioClip { name = "agac" };
        tree.AddComponent<SaldiranagacScript>();
        tree.AddComponent<AgacSaldirma>();
        go.AddComponent<SaldiranAgacUretme>().obstaclePrefab = Engine.Prefab(tree);

        var powerUps = go.AddComponent<PowerUpController>();
        powerUps.Bird = bird;
        powerUps.Shield = bird.transform.Find("Shield").gameObject;
        powerUps.CoinMagnet = bird.transform.Find("CoinMagnet").gameObject;

        var music = go.AddComponent<ForGameMusic>();
        music.AmazingPlan = Track("AmazingPlan", go, music.Amazing);
        music.FigLeafRag = Track("FigLeafRag", go, music.FigLea);
        music.PluckyDaisy = Track("PluckyDaisy", go, music.PluckyD);
        music.RoyalBanana = Track("RoyalBanana", go, music.RoyalBa);
        go.AddComponent<DyingSound>().dyingsoundsource = go.AddComponent<AudioSource>();
        go.AddComponent<GameOverGuiClick>();
        return controller;
    }

    /// <summary>
    /// The two ground pieces that leapfrog each other, carrying the level triggers "1.1.Trigger"
    /// and "1.2.Trigger" (which also put the background layers back); the background layers; the
    /// solid floor and ceiling of the bird's flight; the destroyers beyond the left edge and under
    /// the ground; the best-score board and the FPS readout.
    /// </summary>
    internal static void BuildWorld()
    {
        var mountain = Layer("Mountain", new Vector3(-185, 30, 90));
        mountain.AddComponent<BackgroundMountain>();
        var sky = Layer("ArkaPlan", new Vector3(-185, 40, 85));
        sky.AddComponent<ArkaKaydirma>();
        var houses = Layer("Houses", new Vector3(-185, 15, 80));
        houses.AddComponent<BackgroundHouses>();
        var shadows = Layer("Shadows", new Vector3(-185, 10, 70));
        shadows.AddComponent<BackgroundShadows>();

        // A piece is 400 long; when the body reaches one piece's trigger, the other is put at
        // x 195.8 (AltMove's place at speeds 5 to 25), just where this one ends.
        GameObject first = Layer("Zemin1", new Vector3(-150, -3, 30)), second = Layer("Zemin2", new Vector3(250, -3, 30));
        first.AddComponent<BottomScript>();
        second.AddComponent<BottomScript>();
        GameObject trigger1 = LevelTrigger("1.1.Trigger", first), trigger2 = LevelTrigger("1.2.Trigger", second);
        trigger1.AddComponent<AltMove>().otherbottom = second;
        trigger1.AddComponent<BolumTrigger>().bolum1 = houses;
        trigger1.AddComponent<Alt_Taraf_ilk_parca_icin>().bolum1 = shadows;
        trigger2.AddComponent<AltMove2>().a = first;
        trigger2.AddComponent<BolumTrigger2>().bolum1 = sky;
        trigger2.AddComponent<Alt_Taraf_ikinci_parca>().bolum1 = houses;

        var board = Obj("Tabela", new Vector3(-195, 15, 30), first.transform);
        board.AddComponent<TextMesh>();
        board.AddComponent<BestScoreForTabela>();

        // The bird flies between the ground and the top of the view (solid, clear of the destroyers).
        Box(Obj("Taban", new Vector3(-197, -2, 25), null), 150, 4).isTrigger = false;
        Box(Obj("Tavan", new Vector3(-197, 70, 25), null), 150, 4).isTrigger = false;
        var edge = Obj("Destroyer", new Vector3(-285, 32, 25), null);
        Box(edge, 10, 400);
        edge.AddComponent<DestroyerScript>();
        edge.AddComponent<DestroyBuilding>();
        // Clear of the edge destroyer (each would destroy the other) and of the stone trigger
        // that reaches 40 below the bird.
        var floor = Obj("DestroyerAlt", new Vector3(-75, -60, 25), null);
        Box(floor, 400, 10);
        floor.AddComponent<DestroyerScript>();

        var fps = Obj("FPS", new Vector3(0.02f, 0.96f, 0), null);
        fps.AddComponent<GUIText>();
        fps.AddComponent<FpsCalculator>();
    }

    /// <summary>
    /// The card camera and the controller's card group, off until a death opens the draw: five
    /// cards with their scripts, the give-up button, the more-coin card's amount.
    /// </summary>
    internal static GameObject BuildCards(GameController controller)
    {
        var camera = Obj("KartKamera", CardsAt + new Vector3(0, 0, -10), null).AddComponent<Camera>();
        var group = Obj("Kartlar", CardsAt, null);
        group.AddComponent<Kart_Cekme_Hakki>();
        Card<ClickForEmpty>("BosKart", -40, group).pers = camera;
        Card<ClickForLessCoin>("LessCoinKart", -20, group).pers = camera;
        var more = Card<ClickForMoreCoin>("MoreCoinKart", 0, group);
        more.pers = camera;
        var amount = Obj("KartParasi", more.transform.position + new Vector3(0, -6, -1), more.transform);
        amount.AddComponent<TextMesh>();
        amount.AddComponent<DTextMoney>();
        Card<ClickForPickAgain>("TekrarDenemeKart", 20, group).pers = camera;
        Card<ClickForResume>("OyunaDevamKarti", 40, group).pers = camera;
        var giveUp = Obj("KartVazgecmeButonu", CardsAt + new Vector3(0, -20, 0), group.transform);
        giveUp.AddComponent<MeshRenderer>();
        Box(giveUp, 24, 6);
        giveUp.AddComponent<GiveUpButton>().pers = camera;
        controller.Cards = group;
        group.SetActive(false);
        return group;
    }

    // ---------------------------------------------------------------- parts

    static GameObject Obj(string name, Vector3 position, Transform parent)
    {
        var go = new GameObject(name);
        go.transform.position = position;
        if (parent != null) go.transform.parent = parent;
        return go;
    }

    static BoxCollider Box(GameObject go, float width, float height)
    {
        var box = go.AddComponent<BoxCollider>();
        box.size = new Vector3(width, height, Deep);
        return box;
    }

    /// <summary>A spawned thing at the origin: renderer and collider; made a prefab by the caller.</summary>
    static GameObject Thing(string name, float width, float height)
    {
        var go = Obj(name, Vector3.zero, null);
        go.AddComponent<MeshRenderer>();
        Box(go, width, height);
        return go;
    }

    static GameObject Part(string name, GameObject model, bool active)
    {
        var go = Obj(name, model.transform.position, model.transform);
        go.AddComponent<MeshRenderer>();
        go.SetActive(active);
        return go;
    }

    static GameObject Layer(string name, Vector3 position)
    {
        var go = Obj(name, position, null);
        go.AddComponent<MeshRenderer>();
        return go;
    }

    /// <summary>A falling dropping: pushed each frame by BokScript, removed by what it hits.</summary>
    static GameObject Poo(string name, float drift, float fall)
    {
        var go = Thing(name, 2, 2);
        go.AddComponent<Rigidbody>();
        var script = go.AddComponent<BokScript>();
        script.surtunme = drift;
        script.ilksiddet = fall;
        return Engine.Prefab(go);
    }

    /// <summary>A group of coins named coinName at the (x, y) pairs; the root moves it.</summary>
    static GameObject Coins(string name, string coinName, params float[] at)
    {
        float right = 0, top = 0;
        for (int i = 0; i < at.Length; i += 2) { right = System.Math.Max(right, at[i]); top = System.Math.Max(top, at[i + 1]); }
        var go = Thing(name, right + 4, top + 4);
        go.GetComponent<BoxCollider>().center = new Vector3(right / 2, top / 2, 0);
        if (name == "CoinPs") go.AddComponent<CoinPsScript>();
        else go.AddComponent<CoinMultiScript>();
        for (int i = 0; i < at.Length; i += 2)
        {
            var coin = Obj(coinName, new Vector3(at[i], at[i + 1], 0), go.transform);
            coin.AddComponent<MeshRenderer>();
            Box(coin, 2, 2);
            coin.AddComponent<CoinScript>();
            // The magnet pulls the low coins through their own bodies.
            if (coinName == "CoinPrefabLow") coin.AddComponent<Rigidbody>().useGravity = false;
        }
        return Engine.Prefab(go);
    }

    /// <summary>A walker: HumanScript on the root, the animated model "ElemanModel" under it.</summary>
    static GameObject Person(string name, GameObject stone)
    {
        var go = Thing(name, 4, 6);
        go.AddComponent<AudioSource>();
        var model = Obj("ElemanModel", Vector3.zero, go.transform);
        var animation = model.AddComponent<Animation>();
        foreach (string state in new[] { "walk", "tepki", "tepki2", "tepki3", "tepki4", "attack" })
            animation.AddClip(new AnimationClip { name = state }, state);
        var script = go.AddComponent<HumanScript>();
        script.AnimatedEleman = model.transform;
        script.TasPrefab = stone.transform;
        return Engine.Prefab(go);
    }

    /// <summary>"Food1" holding foods at the (x, y) pairs: the first named so, the others "FoodPrefab".</summary>
    static GameObject Food(string first, params float[] at)
    {
        var go = Thing("Food1", 14, 8);
        go.GetComponent<BoxCollider>().center = new Vector3(5, 2, 0);
        go.AddComponent<YemScriptForPrefeb>();
        for (int i = 0; i < at.Length; i += 2)
        {
            var one = Obj(i == 0 ? first : "FoodPrefab", new Vector3(at[i], at[i + 1], 0), go.transform);
            one.AddComponent<MeshRenderer>();
            Box(one, 3, 3);
            one.AddComponent<YemScript>();
        }
        return Engine.Prefab(go);
    }

    static AudioSource Track(string name, GameObject controller, AudioClip clip)
    {
        var source = Obj(name, controller.transform.position, controller.transform).AddComponent<AudioSource>();
        source.clip = clip;
        return source;
    }

    static GameObject LevelTrigger(string name, GameObject piece)
    {
        // On the piece, 9.3 left of its middle: the body meets it when the piece's middle is at
        // x -204.2 (the bird at -217, its body 5 wide).
        var go = Obj(name, piece.transform.position + new Vector3(-9.3f, 35, 0), piece.transform);
        Box(go, 2, 200);
        return go;
    }

    static T Card<T>(string name, float x, GameObject group) where T : MonoBehaviour
    {
        var go = Obj(name, CardsAt + new Vector3(x, 6, 0), group.transform);
        go.AddComponent<MeshRenderer>();
        Box(go, 14, 20);
        return go.AddComponent<T>();
    }
}
