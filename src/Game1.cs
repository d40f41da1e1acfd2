/*
 * Runs a portrait Android game in which a ball falls through a long column of rotating and sliding
 * obstacles while the course scrolls upward, with menu, help and game-over screens. Update
 * switches on gameState; while playing it rebuilds each obstacle's rectangle and origin from
 * fields, moves and spins the pieces, updates the ball, and checkCollision tests the ball against
 * each obstacle, first by bounding box and then per pixel using Color arrays copied once by
 * initializeTextures. A hit sets isgameover, plays the blast sound once, and after two seconds of
 * contact switches to the game-over screen, which compares the score with a best score kept in a
 * text file. Draw renders the current state through one SpriteBatch scaled from a 720x1136 virtual
 * screen, and touch maps screen touches back into that space for the buttons. initializePos must
 * run before play, since it places every piece for one of six layouts.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace FallingBall
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public class Game1 : Game
    {
        private GraphicsDeviceManager graphics;
        /// <summary>
        /// Created in LoadContent and shared: Draw uses it for every screen and each vuurwerk
        /// component borrows it through the SpriteBatch property, so it must not be begun twice at
        /// once.
        /// </summary>
        private SpriteBatch spriteBatch;

        /// <summary>
        /// Virtual screen size in which every hard-coded position here is written: buttons,
        /// obstacle coordinates and the 720 wall in ball. LoadContent scales it to the display for
        /// drawing, and touch scales real touches back into it.
        /// </summary>
        private Vector2 baseScreenSize = new Vector2(720, 1136);
        /// <summary>
        /// Scale from virtual to real pixels, built once in LoadContent and passed to the
        /// spriteBatch.Begin in Draw; the particle components do not use it.
        /// </summary>
        private Matrix globalTransformation;

        /// <summary>
        /// One generator shared by the static Random property and RandomBetween; the layout and
        /// background color choices use other generators.
        /// </summary>
        private static Random random = new Random();

        /// <summary>
        /// Index in exp of the next explosion frame Draw shows; Draw advances it by one per call
        /// and sets it back to 0 after the last frame.
        /// </summary>
        int currentexplosion;

        /// <summary>
        /// Set when the ball picks up the star and cleared by Draw once every explosion frame has
        /// been shown, so it gates the pickup animation.
        /// </summary>
        bool isCollding;

        /// <summary>
        /// Frames of the star-pickup animation, loaded in LoadContent from assets "0" to "23"; Draw
        /// plays them in list order, so the load order is the play order.
        /// </summary>
        public List<Texture2D> exp = new List<Texture2D>();

        /// <summary>
        /// Latest component made by UpdateVuurwerk; earlier ones stay in Components until
        /// UpdateVuurwerk removes them by index.
        /// </summary>
        vuurwerk Vuurwerk;
        private const float TimeBetweenExplosions = 0.5f;
        private float timeTillExplosion;
        /// <summary>
        /// Number of UpdateVuurwerk calls, wrapped back at 15; together with MaxVuurwerkjes it
        /// gives the Components index to remove.
        /// </summary>
        int Vuurwerkjes;
        int MaxVuurwerkjes = 8;

        /// <summary>
        /// Picks the layout number in initializePos.
        /// </summary>
        Random rnd = new Random();
        /// <summary>
        /// Time the ball has stayed in contact since the crash; each frame of contact adds that
        /// frame's elapsed time, and initializePos sets it back to zero.
        /// </summary>
        TimeSpan counter = TimeSpan.Zero;

        /// <summary>
        /// Background music, started looping at the end of LoadContent and muted through VolButton.
        /// </summary>
        public Song backGrounSound;

        /// <summary>
        /// Image shown at the top of the game-over screen.
        /// </summary>
        Texture2D gvTexture;

        private Texture2D yourScore;
        private Texture2D bestScore;

        /// <summary>
        /// Seconds part of counter; at 2 or more the crash hands over to the game-over screen.
        /// </summary>
        int secondsSinceCrash;

        /// <summary>
        /// Pickup that scores a point. Its Y scrolls with the course in UpdatePosition and jumps
        /// 700 further down each time the ball touches it.
        /// </summary>
        Texture2D starTexture;
        Vector2 starPosition;
        /// <summary>
        /// Star position at the moment of pickup; the explosion animation is drawn there and stays
        /// put while the course scrolls on.
        /// </summary>
        Vector2 pos;
        /// <summary>
        /// Rebuilt each playing frame from starPosition and the star texture size; it is both the
        /// pickup test area and the draw destination.
        /// </summary>
        Rectangle starRectangle;

        /// <summary>
        /// Loaded in LoadContent: scoreFont for the running score, the other two for the game-over
        /// screen.
        /// </summary>
        public SpriteFont scoreFont;
        public SpriteFont yourScoreFont;
        public SpriteFont bestScoreFont;

        float speed = 0.05f;

        /// <summary>
        /// Best score as read from the save file, shown on the game-over screen and refreshed every
        /// game-over frame.
        /// </summary>
        string bestScoreText = "";

        /// <summary>
        /// Stars collected in the current run; reset by initializePos and compared with the saved
        /// best on the game-over screen.
        /// </summary>
        int playerScore = 0;

        /// <summary>
        /// Count of taps on the volume button; even means sound on and shows VolButton, odd means
        /// muted and shows muteButton.
        /// </summary>
        int soundCount = 0;

        /// <summary>
        /// Played on a star pickup; blastSound is played on the first frame of a crash.
        /// </summary>
        public SoundEffect pointSound;
        public SoundEffect blastSound;


        /// <summary>
        /// The player ball, built in LoadContent. Its ballRectangle, transform and textureData are
        /// what checkCollision tests against every obstacle, and its Update reads input and moves
        /// it.
        /// </summary>
        ball ba;
        public Vector2 spritePosition;
        public Rectangle spriteRectangle;

        Texture2D helpTexture;
        Texture2D rotateTexture;
        Vector2 origin;
        /// <summary>
        /// Angle shared by both menu gears; Update adds 0.02 to it each menu frame.
        /// </summary>
        float rotation = 0;

        /// <summary>
        /// Last obstacle in each layout. updatePos watches its Y: once it has scrolled above -200
        /// the whole course is moved back down.
        /// </summary>
        public Vector2 squareCircPos;
        public Rectangle squareCircRectangle;
        Texture2D squareCircTexture;
        Vector2 squareCircOrigin;
        float squareCircRotation = 0;

        /// <summary>
        /// Image drawn at menuPosition on the menu only.
        /// </summary>
        Texture2D menuBall;
        Vector2 menuPosition;
       
        /// <summary>
        /// Menu decoration: two gears spun by rotation around their centres, with rods beside them.
        /// Their positions come from initializePos and their origins from the rectangles Update
        /// builds on the menu.
        /// </summary>
        public Vector2 menuGearPosition;
        public Rectangle menuGearRectangle;
        Texture2D menuGearTexture;
        Vector2 menuGearOrigin;
        float menuGearRotation;

        public Vector2 menuGearPosition1;
        public Rectangle menuGearRectangle1;
        Texture2D menuGearTexture1;
        Vector2 menuGearOrigin1;
        Texture2D menuRodTexture;
        Vector2 menuRodPosition;

        Texture2D menuRodTexture1;
        Vector2 menuRodPosition1;
        float menuGearRotation1;


        /// <summary>
        /// Title image drawn at (170, 50) on the menu.
        /// </summary>
        Texture2D menuText;



        /// <summary>
        /// The obstacle groups below share one pattern: Position is the draw centre and scrolls up,
        /// Rectangle is rebuilt each playing frame only to get Origin as half the texture size,
        /// Texture is drawn and its pixels copied for collision, and Rotation grows each frame.
        /// Draw and checkCollision both rotate around Origin at Position, so the pixels tested are
        /// the pixels shown.
        /// </summary>
        public Vector2 leftGearPosition;
        /// <summary>
        /// Rods are drawn at their top-left with no rotation and have no branch in checkCollision,
        /// so the ball passes over them.
        /// </summary>
        public Vector2 leftRodPosition;
        public Rectangle leftGearRectangle;
        Texture2D leftGearTexture;
        Texture2D leftRodTexture;
        Vector2 leftGearOrigin;
        float leftGearRotation;

        public Vector2 leftGearPosition1;
        public Vector2 leftRodPosition1;
        public Rectangle leftGearRectangle1;
        Texture2D leftGearTexture1;
        Texture2D leftRodTexture1;
        Vector2 leftGearOrigin1;
        float leftGearRotation1;

        /// <summary>
        /// arcPosition1 and arcPosition3 are always set and moved together, so the two arc textures
        /// turn about one centre at different speeds, 0.009 and 0.003 radians per frame.
        /// </summary>
        public Vector2 arcPosition1;
        public Rectangle arcRectangle1;
        Texture2D arcTexture1;
        Vector2 arcOrigin1;
        float arcRotation1;

        public Vector2 arcPosition3;
        public Rectangle arcRectangle3;
        Texture2D arcTexture3;
        Vector2 arcOrigin3;
        float arcRotation3;

        /// <summary>
        /// Square obstacle turned 0.02 radians per frame; its pixel copy is squareData.
        /// </summary>
        public Vector2 squarePosition;
        public Rectangle squareRectangle;
        Texture2D squareTexture;
        Vector2 squareOrigin;
        float squareRotation;

        public Vector2 squarePosition1;
        public Rectangle squareRectangle1;
        Texture2D squareTexture1;
        Vector2 squareOrigin1;
        float squareRotation1;

        public Vector2 squarePosition2;
        public Rectangle squareRectangle2;
        Texture2D squareTexture2;
        Vector2 squareOrigin2;
        float squareRotation2;

        public Vector2 squarePosition3;
        public Rectangle squareRectangle3;
        Texture2D squareTexture3;
        Vector2 squareOrigin3;
        float squareRotation3;

        /// <summary>
        /// Single gear near the right edge, with the rod at rodPosition placed 20 pixels above it
        /// in every layout and in updatePos.
        /// </summary>
        public Vector2 gearOPosition;
        public Rectangle gearORectangle;
        Texture2D gearOTexture;
        Vector2 gearOOrigin;
        float gearORotation;

        Texture2D rodTexture;
        public Vector2 rodPosition;

        /// <summary>
        /// squarePosition31 and squarePosition32 share one point in every layout, so their two
        /// textures spin together as one obstacle, each with its own collision test.
        /// </summary>
        public Vector2 squarePosition31;
        public Rectangle squareRectangle31;
        Texture2D squareTexture31;
        Vector2 squareOrigin31;
        float squareRotation31;

        public Vector2 squarePosition32;
        public Rectangle squareRectangle32;
        Texture2D squareTexture32;
        Vector2 squareOrigin32;
        float squareRotation32;

        /// <summary>
        /// Brick that slides sideways between X -700 and 800 (see Update). It is not rotated, so
        /// brickRectangle is its drawn area and collision uses the rectangle-based test.
        /// </summary>
        Texture2D brickTexture;
        public Rectangle brickRectangle;
        public Vector2 brickPosition;

        /// <summary>
        /// Obstacle spun 0.02 radians per frame; its pixel copy is arcPosData11.
        /// </summary>
        public Vector2 arcPosition11;
        public Rectangle arcRectangle11;
        Texture2D arcTexture11;
        Vector2 arcOrigin11;
        float arcRotation11;


        /// <summary>
        /// Second sliding piece, moving faster than the first and drawn into brickRectangle1.
        /// </summary>
        Texture2D brickTexture1;
        public Rectangle brickRectangle1;
        public Vector2 brickPostion1;

        /// <summary>
        /// From here to the e-suffixed groups are the pieces of one dense section that every layout
        /// places between about Y 6280 and 7570; each of its pieces spins 0.04 radians per frame.
        /// </summary>
        public Vector2 tummyPosition1;
        public Rectangle tummyRectangle1;
        Texture2D tummyTexture1;
        Vector2 tummyOrigin1;
        float tummyRotation1;

        /// <summary>
        /// Rods in this section are drawn only; they take no part in collision.
        /// </summary>
        Texture2D tummyRodTexture1;
        Vector2 tummyRodPostion1;


        public Vector2 tummyPosition11;
        public Rectangle tummyRectangle11;
        Texture2D tummyTexture11;
        Vector2 tummyOrigin11;
        float tummyRotation11;

        Texture2D tummyRodTexture11;
        Vector2 tummyRodPostion11;


        /// <summary>
        /// Piece that slides across at 0.9 pixels per millisecond between X -350 and 1200; it is
        /// drawn into bulletRectangle and tested with the rectangle-based pixel test.
        /// </summary>
        Texture2D bulletTexture;
        Rectangle bulletRectangle;
        Vector2 bulletPosition;

        public Vector2 tummyPosition12;
        public Rectangle tummyRectangle12;
        Texture2D tummyTexture12;
        Vector2 tummyOrigin12;
        float tummyRotation12;

        Texture2D tummyRodTexture12;
        Vector2 tummyRodPostion12;

        public Vector2 tummyPosition13;
        public Rectangle tummyRectangle13;
        Texture2D tummyTexture13;
        Vector2 tummyOrigin13;
        float tummyRotation13;


        public Vector2 tummyPosition14;
        public Rectangle tummyRectangle14;
        Texture2D tummyTexture14;
        Vector2 tummyOrigin14;
        float tummyRotation14;


        public Vector2 tummyPosition15;
        public Rectangle tummyRectangle15;
        Texture2D tummyTexture15;
        Vector2 tummyOrigin15;
        float tummyRotation15;
        Texture2D tummyRodTexture15;
        Vector2 tummyRodPostion15;

        public Vector2 tummyPosition16;
        public Rectangle tummyRectangle16;
        Texture2D tummyTexture16;
        Vector2 tummyOrigin16;
        float tummyRotation16;


        public Vector2 tummyPosition17;
        public Rectangle tummyRectangle17;
        Texture2D tummyTexture17;
        Vector2 tummyOrigin17;
        float tummyRotation17;

        /// <summary>
        /// Eight copies of one image, placed in two columns at X about 15 and 650, four rows each.
        /// </summary>
        Texture2D tummyTexture18;
        Texture2D tummyTexture19;
        Texture2D tummyTexture20;
        Texture2D tummyTexture21;
        Texture2D tummyTexture22;
        Texture2D tummyTexture23;
        Texture2D tummyTexture24;
        Texture2D tummyTexture25;

        Vector2 tummyPosition18;
        Vector2 tummyPosition19;
        Vector2 tummyPosition20;
        Vector2 tummyPosition21;
        Vector2 tummyPosition22;
        Vector2 tummyPosition23;
        Vector2 tummyPosition24;
        Vector2 tummyPosition25;

        Rectangle tummyRectangle18;
        Rectangle tummyRectangle19;
        Rectangle tummyRectangle20;
        Rectangle tummyRectangle21;
        Rectangle tummyRectangle22;
        Rectangle tummyRectangle23;
        Rectangle tummyRectangle24;
        Rectangle tummyRectangle25;

        Vector2 tummyOrigin18;
        float tummyRotation18;

        Vector2 tummyOrigin19;
        float tummyRotation19;

        Vector2 tummyOrigin20;
        float tummyRotation20;

        Vector2 tummyOrigin21;
        float tummyRotation21;

        Vector2 tummyOrigin22;
        float tummyRotation22;

        Vector2 tummyOrigin23;
        float tummyRotation23;

        Vector2 tummyOrigin24;
        float tummyRotation24;

        Vector2 tummyOrigin25;
        float tummyRotation25;

        public Vector2 tummyPosition11e;
        public Rectangle tummyRectangle11e;
        Texture2D tummyTexture11e;
        Vector2 tummyOrigin11e;
        float tummyRotation11e;

        Texture2D tummyRodTexture11e;
        Vector2 tummyRodPostion11e;

        public Vector2 tummyPosition12e;
        public Rectangle tummyRectangle12e;
        Texture2D tummyTexture12e;
        Vector2 tummyOrigin12e;
        float tummyRotation12e;

        Texture2D tummyRodTexture12e;
        Vector2 tummyRodPostion12e;

        public Vector2 tummyPosition111e;
        public Rectangle tummyRectangle111e;
        Texture2D tummyTexture111e;
        Vector2 tummyOrigin111e;
        float tummyRotation111e;


        public Vector2 tummyPosition112e;
        public Rectangle tummyRectangle112e;
        Texture2D tummyTexture112e;
        Vector2 tummyOrigin112e;
        float tummyRotation112e;

        public Vector2 tummyPosition12e1;
        public Rectangle tummyRectangle12e1;
        Texture2D tummyTexture12e1;
        Vector2 tummyOrigin12e1;
        float tummyRotation12e1;

        public Vector2 tummyPosition12e2;
        public Rectangle tummyRectangle12e2;
        Texture2D tummyTexture12e2;
        Vector2 tummyOrigin12e2;
        float tummyRotation12e2;


        /// <summary>
        /// Obstacle turned 0.01 radians per frame; collision uses arcData1e, copied from
        /// arcTexture1e.
        /// </summary>
        public Vector2 arcPosition1e;
        public Rectangle arcRectangle1e;
        Texture2D arcTexture1e;
        Vector2 arcOrigin1e;
        float arcRotation1e;

        /// <summary>
        /// Spawn point handed to the ball's constructor; initializePos moves the ball to (320, 200)
        /// before play.
        /// </summary>
        Vector2 ballStartPosition;

        Texture2D cursorTexture;
        public Rectangle cursorRectangle;

        /// <summary>
        /// Pixel copies of textures, filled once by initializeTextures with GetData. Each is
        /// row-major, so pixel (x, y) sits at x + y * Width, and the collision tests read only its
        /// alpha. They must stay in step with their textures: swapping a texture without copying it
        /// again would test the old shape.
        /// </summary>
        Color[] bricPos1TextData;
        Color[] squarePos2TextData;
        Color[] arcPos1eTextData;
        Color[] squarePos3TextData;
        Color[] squarePos1TextData;
        Color[] tummy12eData;
        Color[] tummy11eData;
        Color[] tummy112eData;
        Color[] tummy111eData;
        Color[] tummy12e1Data;
        Color[] tummy12e2Data;
        Color[] tummy1Data;
        Color[] tummy11Data;
        Color[] tummy12Data;
        Color[] tummy13Data;
        Color[] tummy14Data;
        Color[] tummy15Data;
        Color[] bulletData;
        Color[] tummy16Data;
        Color[] tummy17Data;
        Color[] tummy18Data;
        Color[] tummy19Data;
        Color[] tummy20Data;
        Color[] tummy21Data;
        Color[] tummy22Data;
        Color[] tummy23Data;
        Color[] tummy24Data;
        Color[] tummy25Data;
        Color[] bricPosData;
        Color[] squarePos32Data;
        Color[] squarePos31Data;
        Color[] gearOData;
        Color[] squareData;
        Color[] arcPosData11;
        Color[] arcPosData3;
        Color[] arcPosData1;
        Color[] leftGearData;
        Color[] leftGearData1;
        Color[] arcData1e;
        Color[] squareCircData;

       

        /// <summary>
        /// Built in LoadContent at virtual coordinates; touch decides which are live by game state,
        /// and LoadContent wires the click handlers.
        /// </summary>
        cButton startButton;
        cButton VolButton;
        cButton muteButton;
        cButton exitButton;
        cButton helpButton;
        cButton startButton1;

        /// <summary>
        /// menu is the start; startButton or startButton1 leads to playing; a crash held for two
        /// seconds leads to gameOver; helpButton leads to help; Back from playing or help leads to
        /// menu.
        /// </summary>
        public enum states { menu, playing, help, gameOver };
        states gameState = states.menu;
        /// <summary>
        /// Background for Draw's Clear, set by initColor on a restart.
        /// </summary>
        Color backgroundColor;
        /// <summary>
        /// Layout number 1 to 6 chosen by initializePos; it picks which switch case places the
        /// course.
        /// </summary>
        int layout = 0;

        /// <summary>
        /// True from the first collision frame until initializePos; it freezes the playing update
        /// and hides the ball.
        /// </summary>
        public bool isgameover = false;
        /// <summary>
        /// Direction latches for the sideways sliders: reached for brickPosition, reached1 for
        /// brickPostion1, bulletReached for the bullet; true means the piece is moving left.
        /// </summary>
        public bool reached = false;
        public bool bulletReached = false;
        public bool reached1 = false;

        /// <summary>
        /// Exposes the shared generator for code that needs one Random across the game.
        /// </summary>
        public static Random Random {
            get
            {
                return random;
            }
        }

        /// <summary>
        /// Uniform float in [min, max): NextDouble gives a value in [0, 1) that is scaled by the
        /// span. For min 2 and max 6, a draw of 0.25 gives 2 + 0.25 * 4 = 3.
        /// </summary>
        public static float RandomBetween(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }






        /// <summary>
        /// Latch so a crash fires the blast sound and particle burst once: the first colliding
        /// frame sets it, and initializePos clears it for the next run.
        /// </summary>
        private bool playSound = false;

        /// <summary>
        /// Last number drawn by initColor to choose the background color.
        /// </summary>
        int nextColor;
        /// <summary>
        /// Only sets up graphics and content; nothing is loaded until LoadContent, so fields such
        /// as ba and the buttons are null until then.
        /// </summary>
        public Game1()
        {
           
            graphics = new GraphicsDeviceManager(this);
            // Content.Load calls resolve asset names, such as "ball2" in LoadContent, under this
            // folder.
            Content.RootDirectory = "Content";
            graphics.IsFullScreen = false;
            // The back buffer takes the display mode's size, as on Android, where LoadContent
            // scales the layout by it.
            graphics.PreferredBackBufferWidth = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width;
            graphics.PreferredBackBufferHeight = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height;
            // Portrait only, matching the tall 720x1136 virtual screen.
            graphics.SupportedOrientations = DisplayOrientation.Portrait;
            TouchPanel.EnabledGestures = GestureType.Tap | GestureType.HorizontalDrag | GestureType.VerticalDrag;
        }


        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Runs before base.Initialize, which goes on to call LoadContent, so the score file
            // exists holding "0" before the game-over screen first reads it.
            CreateFile1();
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Non-uniform scale from the 720x1136 virtual screen to the display. On a 1080x1920
            // display it is (1.5, about 1.69, 1), so the picture is stretched to fill the screen
            // rather than letterboxed.
            Vector3 screenScalingFactor = new Vector3(GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width / baseScreenSize.X, GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height / baseScreenSize.Y, 1);
            this.globalTransformation = Matrix.CreateScale(screenScalingFactor);




            // Both start buttons share one texture: startButton on the menu, startButton1 on the
            // game-over screen, where it also resets the run.
            startButton = new cButton(Content.Load<Texture2D>("start"), new Vector2(90, 800));
            startButton1 = new cButton(Content.Load<Texture2D>("start"), new Vector2(260, 500));
            VolButton = new cButton(Content.Load<Texture2D>("vol"), new Vector2(290, 800));
            // muteButton sits exactly on VolButton; Draw shows one or the other by soundCount
            // parity, and only VolButton gets a Click handler.
            muteButton = new cButton(Content.Load<Texture2D>("volMute"), new Vector2(290, 800));
            exitButton = new cButton(Content.Load<Texture2D>("close"), new Vector2(400,500));

            helpButton = new cButton(Content.Load<Texture2D>("help"), new Vector2(490,800));




            menuText = Content.Load<Texture2D>("menuText");




            helpTexture = Content.Load<Texture2D>("helpText1");
           
          

            // The ball copies its texture's pixels in its constructor, so that texture is loaded
            // here first; the starting point is later replaced by initializePos.
            ballStartPosition = new Vector2(300, 300);
            ba = new ball(Content.Load<Texture2D>("ball2"), ballStartPosition, Content.Load<SoundEffect>("bounce"));

            pointSound = Content.Load<SoundEffect>("coinSound");
            blastSound = Content.Load<SoundEffect>("blast1");


           // Both menu gears use the same asset; their origins are set each menu frame in Update.
           menuGearTexture = Content.Load<Texture2D>("gear2");
           menuBall = Content.Load<Texture2D>("balls");
            menuPosition = new Vector2(300,200);
           menuGearTexture1 = Content.Load<Texture2D>("gear2");

           menuRodTexture = Content.Load<Texture2D>("leftRod");
           menuRodTexture1 = Content.Load<Texture2D>("leftRod");

            yourScore = Content.Load<Texture2D>("yourScore");
            bestScore = Content.Load<Texture2D>("bestScore");

            List<Texture2D> circleTexture = new List<Texture2D>();
            circleTexture.Add(Content.Load<Texture2D>("circle"));

            leftGearTexture = Content.Load<Texture2D>("leftGear");
            leftGearTexture1 = Content.Load<Texture2D>("rightGear");

            leftRodTexture = Content.Load<Texture2D>("leftRod");
            leftRodTexture1 = Content.Load<Texture2D>("leftRod");

            // Each obstacle texture loaded here is also copied to a Color array in
            // initializeTextures, which is why initializeTextures runs after these loads.
            arcTexture1 = Content.Load<Texture2D>("arc1");
            arcTexture1e = Content.Load<Texture2D>("4circle");
            arcTexture3 = Content.Load<Texture2D>("arc4");
            arcTexture11 = Content.Load<Texture2D>("circle11");

            squareTexture = Content.Load<Texture2D>("squareGap");

            squareCircTexture = Content.Load<Texture2D>("squareCircle");
             


            squareTexture1 = Content.Load<Texture2D>("square1");
            squareTexture2 = Content.Load<Texture2D>("square2");
            starTexture = Content.Load<Texture2D>("star");
            squareTexture3 = Content.Load<Texture2D>("parallel");

            scoreFont = Content.Load<SpriteFont>("score");

            yourScoreFont = Content.Load<SpriteFont>("yourScoreFont");
            bestScoreFont = Content.Load<SpriteFont>("bestScoreFont");

            gearOTexture = Content.Load<Texture2D>("gearOnly");

            rodTexture = Content.Load<Texture2D>("leftRod");

            squareTexture31 = Content.Load<Texture2D>("squareT");
            squareTexture32 = Content.Load<Texture2D>("squareT1");

            brickTexture = Content.Load<Texture2D>("brick");
            brickTexture1 = Content.Load<Texture2D>("cubeList");

            tummyTexture1 = Content.Load<Texture2D>("tummy1");
            tummyTexture11 = Content.Load<Texture2D>("tummy1");

            tummyRodTexture1 = Content.Load<Texture2D>("leftRod");
            tummyRodTexture11 = Content.Load<Texture2D>("leftRod");

            bulletTexture = Content.Load<Texture2D>("bullet");

            tummyTexture12 = Content.Load<Texture2D>("tummy3");
            tummyTexture13 = Content.Load<Texture2D>("tummy4");
            tummyTexture14 = Content.Load<Texture2D>("tummy3");
            tummyTexture15 = Content.Load<Texture2D>("tummy4");

            tummyRodTexture12 = Content.Load<Texture2D>("roddy");
            tummyRodTexture15 = Content.Load<Texture2D>("roddy1");

            tummyTexture16 = Content.Load<Texture2D>("tummy5");
            tummyTexture17 = Content.Load<Texture2D>("tummy5");

            // All eight column copies load tummy6; each still gets its own texture field and pixel
            // array.
            tummyTexture18 = Content.Load<Texture2D>("tummy6");
            tummyTexture19 = Content.Load<Texture2D>("tummy6");
            tummyTexture20 = Content.Load<Texture2D>("tummy6");
            tummyTexture21 = Content.Load<Texture2D>("tummy6");
            tummyTexture22 = Content.Load<Texture2D>("tummy6");
            tummyTexture23 = Content.Load<Texture2D>("tummy6");
            tummyTexture24 = Content.Load<Texture2D>("tummy6");
            tummyTexture25 = Content.Load<Texture2D>("tummy6");

            tummyTexture11e = Content.Load<Texture2D>("tummy3");
            tummyTexture12e = Content.Load<Texture2D>("tummy3");
            tummyTexture111e = Content.Load<Texture2D>("tummy4");
            tummyTexture112e = Content.Load<Texture2D>("tummy4");
            tummyTexture12e1 = Content.Load<Texture2D>("tummy5");
            tummyTexture12e2 = Content.Load<Texture2D>("tummy5");
            tummyRodTexture11e = Content.Load<Texture2D>("roddy1");

            // Song played by MediaPlayer at the end of this method.
            backGrounSound = Content.Load<Song>("2007");

            tummyRodTexture12e = Content.Load<Texture2D>("roddy");

            // Explosion frames loaded in numeric order; Draw steps through them by list index.
            exp.Add(Content.Load<Texture2D>("0"));
            exp.Add(Content.Load<Texture2D>("1"));
            exp.Add(Content.Load<Texture2D>("2"));
            exp.Add(Content.Load<Texture2D>("3"));
            exp.Add(Content.Load<Texture2D>("4"));
            exp.Add(Content.Load<Texture2D>("5"));
            exp.Add(Content.Load<Texture2D>("6"));
            exp.Add(Content.Load<Texture2D>("7"));
            exp.Add(Content.Load<Texture2D>("8"));
            exp.Add(Content.Load<Texture2D>("9"));
            exp.Add(Content.Load<Texture2D>("10"));
            exp.Add(Content.Load<Texture2D>("11"));
            exp.Add(Content.Load<Texture2D>("12"));
            exp.Add(Content.Load<Texture2D>("13"));
            exp.Add(Content.Load<Texture2D>("14"));
            exp.Add(Content.Load<Texture2D>("15"));
            exp.Add(Content.Load<Texture2D>("16"));
            exp.Add(Content.Load<Texture2D>("17"));
            exp.Add(Content.Load<Texture2D>("18"));
            exp.Add(Content.Load<Texture2D>("19"));
            exp.Add(Content.Load<Texture2D>("20"));
            exp.Add(Content.Load<Texture2D>("21"));
            exp.Add(Content.Load<Texture2D>("22"));
            exp.Add(Content.Load<Texture2D>("23"));



            gvTexture = Content.Load<Texture2D>("gvImage");
            // Copies pixels from the textures loaded above; moving this call earlier would read
            // textures that are still null.
            initializeTextures();
            // Each button's handler is subscribed once, here.
            VolButton.Click += VolButton_Click;
            startButton.Click += startButton_Click;
            startButton1.Click += startButton1_Click;
            helpButton.Click += helpButton_Click;
            exitButton.Click += exitButton_Click;
            // Looping background music starts once here and plays on every screen.
            MediaPlayer.IsRepeating = true;
            MediaPlayer.Play(backGrounSound);
        }


        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Starts a run with whatever layout the menu's last initializePos chose. initColor is
            // not called here, so the background stays as it was, which is white before any
            // restart has run.
            gameState = states.playing;
        }

        private void startButton1_Click(object sender, EventArgs e)
        {
            // The ball's vertical speed keeps growing through a run, so it is zeroed before a
            // restart; then initColor picks a background, initializePos rebuilds the course and
            // score, and the state returns to playing.
            ba.velocity.Y = 0;
            initColor();
            initializePos();
            gameState = states.playing;
        }

        private void exitButton_Click(object sender, System.EventArgs e)
        {
            // Ends the app by killing its own Android process.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        private void VolButton_Click(object sender, System.EventArgs e)
        {
            soundCount++;
            // The same parity that picks the icon in Draw: odd mutes, even brings the sound back.
            bool muted = soundCount % 2 != 0;
            MediaPlayer.IsMuted = muted;
            // SoundEffect.MasterVolume at 0 also silences the point, blast and bounce effects,
            // alongside the muted music.
            SoundEffect.MasterVolume = muted ? 0f : 1f;
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            // The help screen only draws helpTexture; Update returns to the menu on Back.
            gameState = states.help;
        }

        /// <summary>
        /// Scrolls the course pieces up by 0.18 pixels per millisecond, about 3 pixels in a 16.7 ms
        /// frame or 180 pixels a second. Update calls it together with factoryUpdate once the ball
        /// is below Y 600; the two must keep the same speed or the dense section would drift
        /// against the rest of the course.
        /// </summary>
        public void UpdatePosition(GameTime gametime)
        {
            float t = (float)gametime.ElapsedGameTime.TotalMilliseconds;

            leftGearPosition.Y -= 0.18f * t;
            leftGearPosition1.Y -= 0.18f * t;
            leftRodPosition.Y -= 0.18f * t;
            leftRodPosition1.Y -= 0.18f * t;
            arcPosition1.Y -= 0.18f * t;
            arcPosition3.Y -= 0.18f * t;
            squarePosition.Y -= 0.18f * t;
            gearOPosition.Y -= 0.18f * t;
            rodPosition.Y -= 0.18f * t;
            squarePosition31.Y -= 0.18f * t;
            squarePosition32.Y -= 0.18f * t;
            brickPosition.Y -= 0.18f * t;
            brickPostion1.Y -= 0.18f * t;
            arcPosition11.Y -= 0.18f * t;
            squarePosition1.Y -= 0.18f * t;
            squarePosition2.Y -= 0.18f * t;
            squarePosition3.Y -= 0.18f * t;
            arcPosition1e.Y -= 0.18f * t;
            squareCircPos.Y -= 0.18f * t;
            // The star scrolls with the obstacles, so its 700-pixel jumps on pickup keep it in
            // line with the course.
            starPosition.Y -= 0.18f * t;

        }

        /// <summary>
        /// Scrolls the dense section and the bullet at the same 0.18 pixels per millisecond as
        /// UpdatePosition, and runs right beside it in Update.
        /// </summary>
        public void factoryUpdate(GameTime gameTime)
        {
            float t = (float)gameTime.ElapsedGameTime.TotalMilliseconds;

            tummyPosition1.Y -= 0.18f * t;
            tummyPosition11.Y -= 0.18f * t;
            tummyRodPostion1.Y -= 0.18f * t;
            tummyRodPostion11.Y -= 0.18f * t;
            // Only the bullet's Y moves here; its X is driven by the slider code in Update.
            bulletPosition.Y -= 0.18f * t;

            tummyPosition12.Y -= 0.18f * t;
            tummyPosition13.Y -= 0.18f * t;
            tummyPosition14.Y -= 0.18f * t;
            tummyPosition15.Y -= 0.18f * t;
            tummyRodPostion12.Y -= 0.18f * t;
            tummyRodPostion15.Y -= 0.18f * t;
            tummyPosition16.Y -= 0.18f * t;
            tummyPosition17.Y -= 0.18f * t;
            tummyPosition18.Y -= 0.18f * t;
            tummyPosition19.Y -= 0.18f * t;
            tummyPosition20.Y -= 0.18f * t;
            tummyPosition21.Y -= 0.18f * t;
            tummyPosition22.Y -= 0.18f * t;
            tummyPosition23.Y -= 0.18f * t;
            tummyPosition24.Y -= 0.18f * t;
            tummyPosition25.Y -= 0.18f * t;

            tummyPosition11e.Y -= 0.18f * t;
            tummyPosition12e.Y -= 0.18f * t;
            tummyPosition111e.Y -= 0.18f * t;
            tummyPosition112e.Y -= 0.18f * t;
            tummyPosition12e1.Y -= 0.18f * t;
            tummyPosition12e2.Y -= 0.18f * t;
            tummyRodPostion11e.Y -= 0.18f * t;
            tummyRodPostion12e.Y -= 0.18f * t;

        }


        /// <summary>
        /// Copies each collision texture into its Color array with GetData, one array of Width *
        /// Height entries per texture, so a 64x64 texture would give 4096 entries. It runs once
        /// from LoadContent after the loads; the ball copies its own texture in its constructor.
        /// </summary>
        public void initializeTextures()
        {


            bricPos1TextData = new Color[brickTexture1.Width * brickTexture1.Height];
            brickTexture1.GetData(bricPos1TextData);

            squarePos2TextData = new Color[squareTexture2.Width * squareTexture2.Height];
            squareTexture2.GetData(squarePos2TextData);

            arcPos1eTextData = new Color[arcTexture1e.Width * arcTexture1e.Height];
            arcTexture1e.GetData(arcPos1eTextData);

            squarePos3TextData = new Color[squareTexture3.Width * squareTexture3.Height];
            squareTexture3.GetData(squarePos3TextData);

            squarePos1TextData = new Color[squareTexture1.Width * squareTexture1.Height];
            squareTexture1.GetData(squarePos1TextData);

            tummy12eData = new Color[tummyTexture12e.Width * tummyTexture12e.Height];
            tummyTexture12e.GetData(tummy12eData);

            tummy11eData = new Color[tummyTexture11e.Width * tummyTexture11e.Height];
            tummyTexture11e.GetData(tummy11eData);

            tummy112eData = new Color[tummyTexture112e.Width * tummyTexture112e.Height];
            tummyTexture112e.GetData(tummy112eData);

            tummy111eData = new Color[tummyTexture111e.Width * tummyTexture111e.Height];
            tummyTexture111e.GetData(tummy111eData);

            tummy12e1Data = new Color[tummyTexture12e1.Width * tummyTexture12e1.Height];
            tummyTexture12e1.GetData(tummy12e1Data);

            tummy12e2Data = new Color[tummyTexture12e2.Width * tummyTexture12e2.Height];
            tummyTexture12e2.GetData(tummy12e2Data);

            tummy1Data = new Color[tummyTexture1.Width * tummyTexture1.Height];
            tummyTexture1.GetData(tummy1Data);

            tummy11Data = new Color[tummyTexture11.Width * tummyTexture11.Height];
            tummyTexture11.GetData(tummy11Data);

            tummy12Data = new Color[tummyTexture12.Width * tummyTexture12.Height];
            tummyTexture12.GetData(tummy12Data);


            tummy13Data = new Color[tummyTexture13.Width * tummyTexture13.Height];
            tummyTexture13.GetData(tummy13Data);

            tummy14Data = new Color[tummyTexture14.Width * tummyTexture14.Height];
            tummyTexture14.GetData(tummy14Data);

            tummy15Data = new Color[tummyTexture15.Width * tummyTexture15.Height];
            tummyTexture15.GetData(tummy15Data);


            bulletData = new Color[bulletTexture.Width * bulletTexture.Height];
            bulletTexture.GetData(bulletData);


            tummy16Data = new Color[tummyTexture16.Width * tummyTexture16.Height];
            tummyTexture16.GetData(tummy16Data);

            tummy17Data = new Color[tummyTexture17.Width * tummyTexture17.Height];
            tummyTexture17.GetData(tummy17Data);

            tummy18Data = new Color[tummyTexture18.Width * tummyTexture18.Height];
            tummyTexture18.GetData(tummy18Data);

            tummy19Data = new Color[tummyTexture19.Width * tummyTexture19.Height];
            tummyTexture19.GetData(tummy19Data);

            tummy20Data = new Color[tummyTexture20.Width * tummyTexture20.Height];
            tummyTexture20.GetData(tummy20Data);

            tummy21Data = new Color[tummyTexture21.Width * tummyTexture21.Height];
            tummyTexture21.GetData(tummy21Data);

            tummy22Data = new Color[tummyTexture22.Width * tummyTexture22.Height];
            tummyTexture22.GetData(tummy22Data);

            tummy23Data = new Color[tummyTexture23.Width * tummyTexture23.Height];
            tummyTexture23.GetData(tummy23Data);

            tummy24Data = new Color[tummyTexture24.Width * tummyTexture24.Height];
            tummyTexture24.GetData(tummy24Data);

            tummy25Data = new Color[tummyTexture25.Width * tummyTexture25.Height];
            tummyTexture25.GetData(tummy25Data);




            bricPosData = new Color[brickTexture.Width * brickTexture.Height];
            brickTexture.GetData(bricPosData);

            squarePos32Data = new Color[squareTexture32.Width * squareTexture32.Height];
            squareTexture32.GetData(squarePos32Data);

            squarePos31Data = new Color[squareTexture31.Width * squareTexture31.Height];
            squareTexture31.GetData(squarePos31Data);


            gearOData = new Color[gearOTexture.Width * gearOTexture.Height];
            gearOTexture.GetData(gearOData);

            squareData = new Color[squareTexture.Width * squareTexture.Height];
            squareTexture.GetData(squareData);

            arcPosData11 = new Color[arcTexture11.Width * arcTexture11.Height];
            arcTexture11.GetData(arcPosData11);

            arcData1e = new Color[arcTexture1e.Width * arcTexture1e.Height];
            arcTexture1e.GetData(arcData1e);

            arcPosData3 = new Color[arcTexture3.Width * arcTexture3.Height];
            arcTexture3.GetData(arcPosData3);

            arcPosData1 = new Color[arcTexture1.Width * arcTexture1.Height];
            arcTexture1.GetData(arcPosData1);

            leftGearData = new Color[leftGearTexture.Width * leftGearTexture.Height];
            leftGearTexture.GetData(leftGearData);


            leftGearData1 = new Color[leftGearTexture1.Width * leftGearTexture1.Height];
            leftGearTexture1.GetData(leftGearData1);

            squareCircData = new Color[squareCircTexture.Width * squareCircTexture.Height];
            squareCircTexture.GetData(squareCircData);






        }

        /// <summary>
        /// Resets a run and lays out the course: clears the crash flags, timer and score, puts the
        /// ball at (320, 200) and the star at (325, 700), then picks a layout with rnd.Next(1, 7),
        /// which returns 1 to 6, and assigns every piece's position for it. Update calls it every
        /// menu frame and startButton1_Click calls it on restart.
        /// </summary>
        public void initializePos()
        {
            isgameover = false;
            playSound = false;
            ba.Position = new Vector2(320, 200);
            starPosition = new Vector2(325, 700);
            counter = TimeSpan.Zero;
            secondsSinceCrash = 0;

            playerScore = 0;
            layout = rnd.Next(1, 7);
            if (layout == 7)
            {
                layout = 6;
            }

            // Every case sets the menu gears and the dense section around Y 6280 to 7570 to the
            // same places; cases differ in the Y order of the gears, arcs, squares and bricks and
            // in where squareCircPos ends the course, between 12400 and 13200. Y is in virtual
            // pixels below the screen top: at 0.18 pixels per millisecond, a piece at Y 800
            // reaches the top about 4.4 seconds after scrolling starts.
            switch (layout)
            {
                case 1:
                    menuGearPosition = new Vector2(160, 355);
                    menuGearPosition1 = new Vector2(530, 550);
                    menuRodPosition = new Vector2(-20, 340);
                    menuRodPosition1 = new Vector2(540, 535);
                    

                    // Course order for layout 1: the gear pair at 800, the arcs at 1640, the
                    // square at 2570, and so on down to squareCircPos at 12400.
                    leftGearPosition = new Vector2(170, 800);
                    leftGearPosition1 = new Vector2(540, 800);
                    leftRodPosition = new Vector2(-20, 780);
                    leftRodPosition1 = new Vector2(540, 780);
                    arcPosition1 = new Vector2(360, 1640);
                    arcPosition3 = new Vector2(360, 1640);
                    squarePosition = new Vector2(360, 2570);
                    gearOPosition = new Vector2(540, 3270);
                    rodPosition = new Vector2(540, 3250);
                    squarePosition31 = new Vector2(360, 4200);
                    squarePosition32 = new Vector2(360, 4200);
                    // Bricks start off the left edge at X -200 and slide in from there.
                    brickPosition = new Vector2(-200, 4900);
                    arcPosition11 = new Vector2(360, 5600);

                    tummyPosition1 = new Vector2(170, 6300);
                    tummyPosition11 = new Vector2(540, 6300);
                    tummyRodPostion1 = new Vector2(-20, 6280);
                    tummyRodPostion11 = new Vector2(540, 6280);
                    // The bullet starts on the left rod's spot and slides right from there.
                    bulletPosition = new Vector2(-20, 6280);

                    tummyPosition12 = new Vector2(12, 6500);
                    tummyPosition13 = new Vector2(185, 6660);
                    tummyPosition14 = new Vector2(655, 6520);
                    tummyPosition15 = new Vector2(480, 6670);
                    tummyRodPostion12 = new Vector2(15, 6490);
                    tummyRodPostion15 = new Vector2(480, 6510);

                    tummyPosition16 = new Vector2(18, 6700);
                    tummyPosition17 = new Vector2(653, 6710);

                    tummyPosition18 = new Vector2(15, 6850);
                    tummyPosition19 = new Vector2(15, 6985);
                    tummyPosition20 = new Vector2(15, 7125);
                    tummyPosition21 = new Vector2(10, 7255);

                    tummyPosition22 = new Vector2(650, 6850);
                    tummyPosition23 = new Vector2(650, 6985);
                    tummyPosition24 = new Vector2(650, 7125);
                    tummyPosition25 = new Vector2(650, 7255);

                    tummyPosition12e1 = new Vector2(18, 7390);
                    tummyPosition12e2 = new Vector2(653, 7390);

                    tummyPosition11e = new Vector2(12, 7570);
                    tummyPosition111e = new Vector2(185, 7410);
                    tummyPosition12e = new Vector2(655, 7565);
                    tummyPosition112e = new Vector2(480, 7410);
                    tummyRodPostion11e = new Vector2(15, 7400);
                    tummyRodPostion12e = new Vector2(480, 7400);

                    // These five sit after the dense section in layout 1; other layouts move some
                    // of them ahead of it.
                    squarePosition1 = new Vector2(360, 8100);
                    squarePosition3 = new Vector2(360, 8800);
                    arcPosition1e = new Vector2(360, 9500);
                    squarePosition2 = new Vector2(360, 10200);
                    brickPostion1 = new Vector2(-200, 10800);

                    // At 12400 this last piece passes -200 after (12400 + 200) / 0.18 = 70000 ms
                    // of scrolling, when updatePos wraps the course.
                    squareCircPos = new Vector2(300, 12400);




                    break;
                case 2:
                    menuGearPosition = new Vector2(160, 355);
                    menuGearPosition1 = new Vector2(530, 550);
                    menuRodPosition = new Vector2(-20, 340);
                    menuRodPosition1 = new Vector2(540, 535);

                    // Layout 2 puts squarePosition2 first at 800 and squarePosition1 at 1700,
                    // ahead of the gear pair at 2570.
                    leftGearPosition = new Vector2(170, 2570);
                    leftGearPosition1 = new Vector2(540, 2570);
                    leftRodPosition = new Vector2(-20, 2568);
                    leftRodPosition1 = new Vector2(540, 2568);
                    arcPosition1 = new Vector2(360, 5600);
                    arcPosition3 = new Vector2(360, 5600);
                    squarePosition = new Vector2(360, 11700);
                    gearOPosition = new Vector2(540, 3270);
                    rodPosition = new Vector2(540, 3250);
                    squarePosition31 = new Vector2(360, 9500);
                    squarePosition32 = new Vector2(360, 9500);
                    brickPosition = new Vector2(-200, 12400);
                    arcPosition11 = new Vector2(360, 8400);

                    tummyPosition1 = new Vector2(170, 6300);
                    tummyPosition11 = new Vector2(540, 6300);
                    tummyRodPostion1 = new Vector2(-20, 6280);
                    tummyRodPostion11 = new Vector2(540, 6280);
                    bulletPosition = new Vector2(-20, 6280);

                    tummyPosition12 = new Vector2(12, 6500);
                    tummyPosition13 = new Vector2(185, 6660);
                    tummyPosition14 = new Vector2(655, 6520);
                    tummyPosition15 = new Vector2(480, 6670);
                    tummyRodPostion12 = new Vector2(15, 6490);
                    tummyRodPostion15 = new Vector2(480, 6510);

                    tummyPosition16 = new Vector2(18, 6700);
                    tummyPosition17 = new Vector2(653, 6710);

                    tummyPosition18 = new Vector2(15, 6850);
                    tummyPosition19 = new Vector2(15, 6985);
                    tummyPosition20 = new Vector2(15, 7125);
                    tummyPosition21 = new Vector2(10, 7255);

                    tummyPosition22 = new Vector2(650, 6850);
                    tummyPosition23 = new Vector2(650, 6985);
                    tummyPosition24 = new Vector2(650, 7125);
                    tummyPosition25 = new Vector2(650, 7255);

                    tummyPosition12e1 = new Vector2(18, 7390);
                    tummyPosition12e2 = new Vector2(653, 7390);

                    tummyPosition11e = new Vector2(12, 7570);
                    tummyPosition111e = new Vector2(185, 7410);
                    tummyPosition12e = new Vector2(655, 7565);
                    tummyPosition112e = new Vector2(480, 7410);
                    tummyRodPostion11e = new Vector2(15, 7400);
                    tummyRodPostion12e = new Vector2(480, 7400);

                    squarePosition1 = new Vector2(360, 1700);
                    squarePosition3 = new Vector2(360, 4200);
                    arcPosition1e = new Vector2(360, 10700);
                    squarePosition2 = new Vector2(360, 800);
                    brickPostion1 = new Vector2(-200, 4900);

                    squareCircPos = new Vector2(300, 13200);




                    break;
                case 3:
                    menuGearPosition = new Vector2(160, 355);
                    menuGearPosition1 = new Vector2(530, 550);
                    menuRodPosition = new Vector2(-20, 340);
                    menuRodPosition1 = new Vector2(540, 535);

                    leftGearPosition = new Vector2(170, 3270);
                    leftGearPosition1 = new Vector2(540, 3270);
                    leftRodPosition = new Vector2(-20, 3266);
                    leftRodPosition1 = new Vector2(540, 3266);
                    arcPosition1 = new Vector2(360, 5600);
                    arcPosition3 = new Vector2(360, 5600);
                    squarePosition = new Vector2(360, 10700);
                    // Layout 3 puts the single gear before the gear pair: gearOPosition at 2570,
                    // the pair at 3270.
                    gearOPosition = new Vector2(540, 2570);
                    rodPosition = new Vector2(540, 2550);
                    squarePosition31 = new Vector2(360, 800);
                    squarePosition32 = new Vector2(360, 800);
                    brickPosition = new Vector2(-200, 4900);
                    arcPosition11 = new Vector2(360, 11700);

                    tummyPosition1 = new Vector2(170, 6300);
                    tummyPosition11 = new Vector2(540, 6300);
                    tummyRodPostion1 = new Vector2(-20, 6280);
                    tummyRodPostion11 = new Vector2(540, 6280);
                    bulletPosition = new Vector2(-20, 6280);

                    tummyPosition12 = new Vector2(12, 6500);
                    tummyPosition13 = new Vector2(185, 6660);
                    tummyPosition14 = new Vector2(655, 6520);
                    tummyPosition15 = new Vector2(480, 6670);
                    tummyRodPostion12 = new Vector2(15, 6490);
                    tummyRodPostion15 = new Vector2(480, 6510);

                    tummyPosition16 = new Vector2(18, 6700);
                    tummyPosition17 = new Vector2(653, 6710);

                    tummyPosition18 = new Vector2(15, 6850);
                    tummyPosition19 = new Vector2(15, 6985);
                    tummyPosition20 = new Vector2(15, 7125);
                    tummyPosition21 = new Vector2(10, 7255);

                    tummyPosition22 = new Vector2(650, 6850);
                    tummyPosition23 = new Vector2(650, 6985);
                    tummyPosition24 = new Vector2(650, 7125);
                    tummyPosition25 = new Vector2(650, 7255);

                    tummyPosition12e1 = new Vector2(18, 7390);
                    tummyPosition12e2 = new Vector2(653, 7390);

                    tummyPosition11e = new Vector2(12, 7570);
                    tummyPosition111e = new Vector2(185, 7410);
                    tummyPosition12e = new Vector2(655, 7565);
                    tummyPosition112e = new Vector2(480, 7410);
                    tummyRodPostion11e = new Vector2(15, 7400);
                    tummyRodPostion12e = new Vector2(480, 7400);

                    squarePosition1 = new Vector2(360, 4200);
                    squarePosition3 = new Vector2(360, 1600);
                    arcPosition1e = new Vector2(360, 8400);
                    squarePosition2 = new Vector2(360, 9500);

                    brickPostion1 = new Vector2(-200, 12400);

                    squareCircPos = new Vector2(300, 13200);




                    break;
                case 4:

                    menuGearPosition = new Vector2(160, 355);
                    menuGearPosition1 = new Vector2(530, 550);
                    menuRodPosition = new Vector2(-20, 340);
                    menuRodPosition1 = new Vector2(540, 535);

                    // Layout 4 leaves the gear pair late at 9500, after the dense section.
                    leftGearPosition = new Vector2(170, 9500);
                    leftGearPosition1 = new Vector2(540, 9500);
                    leftRodPosition = new Vector2(-20, 9480);
                    leftRodPosition1 = new Vector2(540, 9480);
                    arcPosition1 = new Vector2(360, 1600);
                    arcPosition3 = new Vector2(360, 1600);
                    squarePosition = new Vector2(360, 2570);
                    gearOPosition = new Vector2(540, 3270);
                    rodPosition = new Vector2(540, 3250);
                    squarePosition31 = new Vector2(360, 5600);
                    squarePosition32 = new Vector2(360, 5600);
                    brickPosition = new Vector2(-200, 4900);
                    arcPosition11 = new Vector2(360, 4200);

                    tummyPosition1 = new Vector2(170, 6300);
                    tummyPosition11 = new Vector2(540, 6300);
                    tummyRodPostion1 = new Vector2(-20, 6280);
                    tummyRodPostion11 = new Vector2(540, 6280);
                    bulletPosition = new Vector2(-20, 6280);

                    tummyPosition12 = new Vector2(12, 6500);
                    tummyPosition13 = new Vector2(185, 6660);
                    tummyPosition14 = new Vector2(655, 6520);
                    tummyPosition15 = new Vector2(480, 6670);
                    tummyRodPostion12 = new Vector2(15, 6490);
                    tummyRodPostion15 = new Vector2(480, 6510);

                    tummyPosition16 = new Vector2(18, 6700);
                    tummyPosition17 = new Vector2(653, 6710);

                    tummyPosition18 = new Vector2(15, 6850);
                    tummyPosition19 = new Vector2(15, 6985);
                    tummyPosition20 = new Vector2(15, 7125);
                    tummyPosition21 = new Vector2(10, 7255);

                    tummyPosition22 = new Vector2(650, 6850);
                    tummyPosition23 = new Vector2(650, 6985);
                    tummyPosition24 = new Vector2(650, 7125);
                    tummyPosition25 = new Vector2(650, 7255);

                    tummyPosition12e1 = new Vector2(18, 7390);
                    tummyPosition12e2 = new Vector2(653, 7390);

                    tummyPosition11e = new Vector2(12, 7570);
                    tummyPosition111e = new Vector2(185, 7410);
                    tummyPosition12e = new Vector2(655, 7565);
                    tummyPosition112e = new Vector2(480, 7410);
                    tummyRodPostion11e = new Vector2(15, 7400);
                    tummyRodPostion12e = new Vector2(480, 7400);

                    squarePosition1 = new Vector2(360, 10200);
                    squarePosition3 = new Vector2(360, 8800);
                    // arcPosition1e is the first piece in layout 4, at 700.
                    arcPosition1e = new Vector2(360, 700);
                    squarePosition2 = new Vector2(360, 8100);
                    brickPostion1 = new Vector2(-200, 10900);

                    squareCircPos = new Vector2(300, 12600);



                    break;
                case 5:
                    menuGearPosition = new Vector2(160, 355);
                    menuGearPosition1 = new Vector2(530, 550);
                    menuRodPosition = new Vector2(-20, 340);
                    menuRodPosition1 = new Vector2(540, 535);

                    leftGearPosition = new Vector2(170, 4200);
                    leftGearPosition1 = new Vector2(540, 4200);
                    leftRodPosition = new Vector2(-20, 4180);
                    leftRodPosition1 = new Vector2(540, 4180);
                    arcPosition1 = new Vector2(360, 2570);
                    arcPosition3 = new Vector2(360, 2570);
                    squarePosition = new Vector2(360, 9500);
                    gearOPosition = new Vector2(540, 5600);
                    rodPosition = new Vector2(540, 5580);
                    // Layout 5 opens with the squarePosition31 and 32 pair at 800.
                    squarePosition31 = new Vector2(360, 800);
                    squarePosition32 = new Vector2(360, 800);
                    brickPosition = new Vector2(-200, 4900);
                    arcPosition11 = new Vector2(360, 3450);

                    tummyPosition1 = new Vector2(170, 6300);
                    tummyPosition11 = new Vector2(540, 6300);
                    tummyRodPostion1 = new Vector2(-20, 6280);
                    tummyRodPostion11 = new Vector2(540, 6280);
                    bulletPosition = new Vector2(-20, 6280);

                    tummyPosition12 = new Vector2(12, 6500);
                    tummyPosition13 = new Vector2(185, 6660);
                    tummyPosition14 = new Vector2(655, 6520);
                    tummyPosition15 = new Vector2(480, 6670);
                    tummyRodPostion12 = new Vector2(15, 6490);
                    tummyRodPostion15 = new Vector2(480, 6510);

                    tummyPosition16 = new Vector2(18, 6700);
                    tummyPosition17 = new Vector2(653, 6710);

                    tummyPosition18 = new Vector2(15, 6850);
                    tummyPosition19 = new Vector2(15, 6985);
                    tummyPosition20 = new Vector2(15, 7125);
                    tummyPosition21 = new Vector2(10, 7255);

                    tummyPosition22 = new Vector2(650, 6850);
                    tummyPosition23 = new Vector2(650, 6985);
                    tummyPosition24 = new Vector2(650, 7125);
                    tummyPosition25 = new Vector2(650, 7255);

                    tummyPosition12e1 = new Vector2(18, 7390);
                    tummyPosition12e2 = new Vector2(653, 7390);

                    tummyPosition11e = new Vector2(12, 7570);
                    tummyPosition111e = new Vector2(185, 7410);
                    tummyPosition12e = new Vector2(655, 7565);
                    tummyPosition112e = new Vector2(480, 7410);
                    tummyRodPostion11e = new Vector2(15, 7400);
                    tummyRodPostion12e = new Vector2(480, 7400);

                    squarePosition1 = new Vector2(360, 8100);
                    squarePosition3 = new Vector2(360, 8800);
                    arcPosition1e = new Vector2(360, 1700);
                    squarePosition2 = new Vector2(360, 10400);
                    brickPostion1 = new Vector2(-200, 11200);

                    squareCircPos = new Vector2(300, 13000);



                    break;
                case 6:
                    menuGearPosition = new Vector2(160, 355);
                    menuGearPosition1 = new Vector2(530, 550);
                    menuRodPosition = new Vector2(-20, 340);
                    menuRodPosition1 = new Vector2(540, 535);

                    leftGearPosition = new Vector2(170, 9500);
                    leftGearPosition1 = new Vector2(540, 9500);
                    leftRodPosition = new Vector2(-20, 9480);
                    leftRodPosition1 = new Vector2(540, 9480);
                    // Layout 6 opens with arcPosition1e at 700 and arcPosition11 at 1600, and like
                    // layout 4 leaves the gear pair for 9500.
                    arcPosition1 = new Vector2(360, 4200);
                    arcPosition3 = new Vector2(360, 4200);
                    squarePosition = new Vector2(360, 2570);
                    gearOPosition = new Vector2(540, 3270);
                    rodPosition = new Vector2(540, 3250);
                    squarePosition31 = new Vector2(360, 10400);
                    squarePosition32 = new Vector2(360, 10400);
                    brickPosition = new Vector2(-200, 4900);
                    arcPosition11 = new Vector2(360, 1600);

                    tummyPosition1 = new Vector2(170, 6300);
                    tummyPosition11 = new Vector2(540, 6300);
                    tummyRodPostion1 = new Vector2(-20, 6280);
                    tummyRodPostion11 = new Vector2(540, 6280);
                    bulletPosition = new Vector2(-20, 6280);

                    tummyPosition12 = new Vector2(12, 6500);
                    tummyPosition13 = new Vector2(185, 6660);
                    tummyPosition14 = new Vector2(655, 6520);
                    tummyPosition15 = new Vector2(480, 6670);
                    tummyRodPostion12 = new Vector2(15, 6490);
                    tummyRodPostion15 = new Vector2(480, 6510);

                    tummyPosition16 = new Vector2(18, 6700);
                    tummyPosition17 = new Vector2(653, 6710);

                    tummyPosition18 = new Vector2(15, 6850);
                    tummyPosition19 = new Vector2(15, 6985);
                    tummyPosition20 = new Vector2(15, 7125);
                    tummyPosition21 = new Vector2(10, 7255);

                    tummyPosition22 = new Vector2(650, 6850);
                    tummyPosition23 = new Vector2(650, 6985);
                    tummyPosition24 = new Vector2(650, 7125);
                    tummyPosition25 = new Vector2(650, 7255);

                    tummyPosition12e1 = new Vector2(18, 7390);
                    tummyPosition12e2 = new Vector2(653, 7390);

                    tummyPosition11e = new Vector2(12, 7570);
                    tummyPosition111e = new Vector2(185, 7410);
                    tummyPosition12e = new Vector2(655, 7565);
                    tummyPosition112e = new Vector2(480, 7410);
                    tummyRodPostion11e = new Vector2(15, 7400);
                    tummyRodPostion12e = new Vector2(480, 7400);

                    squarePosition1 = new Vector2(360, 5600);
                    squarePosition3 = new Vector2(360, 8800);
                    arcPosition1e = new Vector2(360, 700);
                    squarePosition2 = new Vector2(360, 8100);
                    brickPostion1 = new Vector2(-200, 11200);

                    squareCircPos = new Vector2(300, 13000);



                    break;

                default:
                    break;
            }

        }


        /***********************************************touch******************************************************/
        void touch()
        {
            // Reads the raw touch state on the frames it is called (menu and game-over), converts
            // each touch to virtual coordinates and offers it to the buttons shown in that state.
            TouchCollection touchCollection = TouchPanel.GetState();
            foreach (var t in touchCollection)
            {
                // Scale from virtual to window pixels, taken from the current window size. With a
                // 1440x2272 window both factors are 2, so a touch at (600, 1000) maps through the
                // inverted matrix to (300, 500).
                float scaleX = this.Window.ClientBounds.Width / baseScreenSize.X;
                float scaleY = this.Window.ClientBounds.Height / baseScreenSize.Y;
                Matrix screenScaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);

                // The position is truncated to whole pixels before the inverse scale; the new
                // TouchLocation keeps the touch's Id and State, so ProcessTouch can still see a
                // release.
                Vector2 calculatedPosition = Vector2.Transform(new Vector2((int)t.Position.X, (int)t.Position.Y), Matrix.Invert(screenScaleMatrix));
                TouchLocation transformedPosition = new TouchLocation(t.Id, t.State, calculatedPosition);





                bool touchHandled = false;
                // Only the buttons drawn in the current state are tested: start, help and volume
                // on the menu, start and close on the game-over screen.
                if ((gameState == states.menu
                    && (startButton.ProcessTouch(transformedPosition) 
                    || helpButton.ProcessTouch(transformedPosition) 
                    || VolButton.ProcessTouch(transformedPosition)
                    || muteButton.ProcessTouch(transformedPosition)))
                    || (gameState == states.gameOver
                    && (startButton1.ProcessTouch(transformedPosition)
                    || exitButton.ProcessTouch(transformedPosition)))
                    
                )
                    touchHandled = true;

                // Stops at the first touch a button claims, so a second finger on another button
                // is not looked at that frame.
                if (touchHandled)
                    break;
            }





        }

        /***********************************************touch******************************************************/

        /***********************************************UPDATE******************************************************/

        public void updatePos()
        {
            // When the last piece has scrolled above -200 the whole course is moved back down, so
            // play goes on without end. Only Y is reset, so the sliders keep their sideways
            // motion, and the repeat always follows this one fixed order, close to layout 1's,
            // whatever layout started the run.
            if (squareCircPos.Y < -200)
            {
                leftGearPosition.Y = 1300;
                leftGearPosition1.Y = 1300;
                leftRodPosition.Y = 1280;
                leftRodPosition1.Y = 1280;
                arcPosition1.Y = 2000;
                arcPosition3.Y = 2000;
                squarePosition.Y = 2800;
                gearOPosition.Y = 3500;
                rodPosition.Y = 3480;
                squarePosition31.Y = 4200;
                squarePosition32.Y = 4200;
                brickPosition.Y = 4900;
                arcPosition11.Y = 5600;
                tummyPosition1.Y = 6300;
                tummyPosition11.Y = 6300;
                tummyRodPostion1.Y = 6280;
                tummyRodPostion11.Y = 6280;
                bulletPosition.Y = 6280;
                tummyPosition12.Y = 6500;
                tummyPosition13.Y = 6660;
                tummyPosition14.Y = 6520;
                tummyPosition15.Y = 6670;
                tummyRodPostion12.Y = 6490;
                tummyRodPostion15.Y = 6510;
                tummyPosition16.Y = 6700;
                tummyPosition17.Y = 6710;

                tummyPosition18.Y = 6850;
                tummyPosition19.Y = 6985;
                tummyPosition20.Y = 7125;
                tummyPosition21.Y = 7255;
                tummyPosition22.Y = 6860;
                tummyPosition23.Y = 6985;
                tummyPosition24.Y = 7125;
                tummyPosition25.Y = 7255;
                tummyPosition12e1.Y = 7390;
                tummyPosition12e2.Y = 7390;
                tummyPosition11e.Y = 7570;
                tummyPosition111e.Y = 7410;
                tummyPosition12e.Y = 7565;
                tummyPosition112e.Y = 7410;

                tummyRodPostion11e.Y = 7400;
                tummyRodPostion12e.Y = 7400;

                squarePosition1.Y = 8100;
                squarePosition3.Y = 8800;
                arcPosition1e.Y = 9500;
                squarePosition2.Y = 10200;
                brickPostion1.Y = 10900;

                // squareCircPos goes back to 11700, so the next wrap comes after another (11700 +
                // 200) / 0.18, about 66 seconds of scrolling.
                squareCircPos.Y = 11700;
            }






        }



        /**************************Save Data*************************************/

        public bool checkFileExist1(string url)
        {
            // True if a file named url exists in the MyDocuments special folder, the same folder
            // every save-file method here uses.
            bool exists = false;

            if (System.IO.File.Exists(System.IO.Path.Combine(System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.MyDocuments), url)))
            {
                exists = true;
            }
            else
            {
                exists = false;
            }
            return exists;
        }

        public void CreateFile1()
        {

            //path that needs to be checked if the file exist or not
           
                string path = System.IO.Path.Combine(System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.MyDocuments), "djfoxgamejumper.txt");

                // Writes "0" only when the file is missing, so an existing best score survives
                // restarts; append mode on a missing file simply creates it.
                if (!checkFileExist1("djfoxgamejumper.txt"))
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true))
                    {
                        sw.Write("0");
                    }
                }



        }

        public string ReadFile1()
        {
            //path that needs to show if there is any record save during the last time the game is run.
            string path1 = System.IO.Path.Combine(System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.MyDocuments), "djfoxgamejumper.txt");
            string input = "";
            // Reads the whole file as one string; the reader throws if the file is missing, which
            // CreateFile1 at startup prevents.
            using (System.IO.StreamReader sr = new System.IO.StreamReader(path1))
            {
                input = sr.ReadToEnd();
            }

            return input;
        }

        public void modifyFile(string score)
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.MyDocuments), "djfoxgamejumper.txt");


            // Deletes first because the writer opens in append mode: without it a best of "12"
            // followed by "15" would be stored as "1215". Nothing is written if the file is
            // missing.
            if (checkFileExist1("djfoxgamejumper.txt"))
            {
                System.IO.File.Delete(path);
                // Append mode on the file just deleted starts it empty, so it ends up holding only
                // score.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true))
                {
                    sw.Write(score);
                }
            }
        }



        /***********************************************UPDATE******************************************************/
        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // Each state handles its own input; base.Update at the end runs the game components,
            // which is how the particle bursts added by UpdateVuurwerk move.
            switch (gameState)
            {
                case states.menu:

                    // Back on the menu ends the process outright.
                    if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                    {
                        Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                    }
                    // Menu touches go to start, help and volume; a start tap fires
                    // startButton_Click on release.
                    touch();
                    // These rectangles only supply the origins, half the gear texture size, so
                    // Draw spins each gear about its centre.
                    menuGearRectangle = new Rectangle((int)menuGearPosition.X, (int)menuGearPosition.Y, menuGearTexture.Width, menuGearTexture.Height);
                    menuGearOrigin = new Vector2(menuGearRectangle.Width / 2, menuGearRectangle.Height / 2);

                    menuGearRectangle1 = new Rectangle((int)menuGearPosition1.X, (int)menuGearPosition1.Y, menuGearTexture1.Width, menuGearTexture1.Height);
                    menuGearOrigin1 = new Vector2(menuGearRectangle1.Width / 2, menuGearRectangle1.Height / 2);

                    // Added per frame, not scaled by elapsed time, so the spin follows the frame
                    // rate: 0.02 at 60 frames a second is 1.2 radians a second.
                    rotation += 0.02f;

                    layout = rnd.Next(1, 20);
                    // Runs every menu frame, so the ball, score, crash state and layout are reset
                    // continuously while the menu is up; whichever layout the last frame chose is
                    // the one a start tap plays.
                    initializePos();
                    starPosition = new Vector2(325, 700);
                    break;
                case states.playing:

                    if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                    {
                        // Back leaves the run; the next menu frame's initializePos discards it.
                        gameState = states.menu;
                    }
                    // Everything inside stops once isgameover is set: pieces freeze, spins stop
                    // and the ball stops, so a crash holds the ball in contact. checkCollision
                    // sits outside this block, which lets the crash timer keep counting.
                    if (!isgameover)
                    {
                        // Top-left at starPosition, matching Draw's rectangle draw, so the pickup
                        // test covers exactly the drawn star.
                        starRectangle = new Rectangle((int)starPosition.X, (int)starPosition.Y,starTexture.Width, starTexture.Height);
                        // For rotated pieces these rectangles start at the position, not the
                        // centre, and serve only to get the origin; checkCollision builds its own
                        // bounds from the rotation matrix.
                        leftGearRectangle = new Rectangle((int)leftGearPosition.X, (int)leftGearPosition.Y, leftGearTexture.Width, leftGearTexture.Height);
                        leftGearOrigin = new Vector2(leftGearRectangle.Width / 2, leftGearRectangle.Height / 2);

                        leftGearRectangle1 = new Rectangle((int)leftGearPosition1.X, (int)leftGearPosition1.Y, leftGearTexture1.Width, leftGearTexture1.Height);
                        leftGearOrigin1 = new Vector2(leftGearRectangle1.Width / 2, leftGearRectangle1.Height / 2);

                        squareCircRectangle = new Rectangle((int)squareCircPos.X, (int)squareCircPos.Y, squareCircTexture.Width, squareCircTexture.Height);
                        squareCircOrigin = new Vector2(squareCircRectangle.Width / 2, squareCircRectangle.Height / 2);

                        arcRectangle1 = new Rectangle((int)arcPosition1.X, (int)arcPosition1.Y, arcTexture1.Width, arcTexture1.Height);
                        arcOrigin1 = new Vector2(arcRectangle1.Width / 2, arcRectangle1.Height / 2);

                        arcRectangle1e = new Rectangle((int)arcPosition1e.X, (int)arcPosition1e.Y, arcTexture1e.Width, arcTexture1e.Height);
                        arcOrigin1e = new Vector2(arcRectangle1e.Width / 2, arcRectangle1e.Height / 2);

                        arcRectangle3 = new Rectangle((int)arcPosition3.X, (int)arcPosition3.Y, arcTexture3.Width, arcTexture3.Height);
                        arcOrigin3 = new Vector2(arcRectangle3.Width / 2, arcRectangle3.Height / 2);

                        squareRectangle = new Rectangle((int)squarePosition.X, (int)squarePosition.Y, squareTexture.Width, squareTexture.Height);
                        squareOrigin = new Vector2(squareRectangle.Width / 2, squareRectangle.Height / 2);

                        gearORectangle = new Rectangle((int)gearOPosition.X, (int)gearOPosition.Y, gearOTexture.Width, gearOTexture.Height);
                        gearOOrigin = new Vector2(gearORectangle.Width / 2, gearORectangle.Height / 2);



                        squareRectangle1 = new Rectangle((int)squarePosition1.X, (int)squarePosition1.Y, squareTexture1.Width, squareTexture1.Height);
                        squareOrigin1 = new Vector2(squareRectangle1.Width / 2, squareRectangle1.Height / 2);

                        squareRectangle2 = new Rectangle((int)squarePosition2.X, (int)squarePosition2.Y, squareTexture2.Width, squareTexture2.Height);
                        squareOrigin2 = new Vector2(squareRectangle2.Width / 2, squareRectangle2.Height / 2);

                        squareRectangle3 = new Rectangle((int)squarePosition3.X, (int)squarePosition3.Y, squareTexture3.Width, squareTexture3.Height);
                        squareOrigin3 = new Vector2(squareRectangle3.Width / 2, squareRectangle3.Height / 2);

                        squareRectangle = new Rectangle((int)squarePosition.X, (int)squarePosition.Y, squareTexture.Width, squareTexture.Height);
                        squareOrigin = new Vector2(squareRectangle.Width / 2, squareRectangle.Height / 2);

                        squareRectangle31 = new Rectangle((int)squarePosition31.X, (int)squarePosition31.Y, squareTexture31.Width, squareTexture31.Height);
                        squareOrigin31 = new Vector2(squareRectangle31.Width / 2, squareRectangle31.Height / 2);

                        squareRectangle32 = new Rectangle((int)squarePosition32.X, (int)squarePosition32.Y, squareTexture32.Width, squareTexture32.Height);
                        squareOrigin32 = new Vector2(squareRectangle32.Width / 2, squareRectangle32.Height / 2);

                        arcRectangle11 = new Rectangle((int)arcPosition11.X, (int)arcPosition11.Y, arcTexture11.Width, arcTexture11.Height);
                        arcOrigin11 = new Vector2(arcRectangle11.Width / 2, arcRectangle11.Height / 2);

                        // Dense-section pieces follow the same pattern; the bullet below gets only
                        // a rectangle, since it is drawn unrotated into it.
                        tummyRectangle1 = new Rectangle((int)tummyPosition1.X, (int)tummyPosition1.Y, tummyTexture1.Width, tummyTexture1.Height);
                        tummyOrigin1 = new Vector2(tummyRectangle1.Width / 2, tummyRectangle1.Height / 2);

                        tummyRectangle11 = new Rectangle((int)tummyPosition11.X, (int)tummyPosition11.Y, tummyTexture11.Width, tummyTexture11.Height);
                        tummyOrigin11 = new Vector2(tummyRectangle11.Width / 2, tummyRectangle11.Height / 2);

                        bulletRectangle = new Rectangle((int)bulletPosition.X, (int)bulletPosition.Y, bulletTexture.Width, bulletTexture.Height);

                        tummyRectangle12 = new Rectangle((int)tummyPosition12.X, (int)tummyPosition12.Y, tummyTexture12.Width, tummyTexture12.Height);
                        tummyOrigin12 = new Vector2(tummyRectangle12.Width / 2, tummyRectangle12.Height / 2);

                        tummyRectangle13 = new Rectangle((int)tummyPosition13.X, (int)tummyPosition13.Y, tummyTexture13.Width, tummyTexture13.Height);
                        tummyOrigin13 = new Vector2(tummyRectangle13.Width / 2, tummyRectangle13.Height / 2);

                        tummyRectangle14 = new Rectangle((int)tummyPosition14.X, (int)tummyPosition14.Y, tummyTexture14.Width, tummyTexture14.Height);
                        tummyOrigin14 = new Vector2(tummyRectangle14.Width / 2, tummyRectangle14.Height / 2);

                        tummyRectangle15 = new Rectangle((int)tummyPosition15.X, (int)tummyPosition15.Y, tummyTexture15.Width, tummyTexture15.Height);
                        tummyOrigin15 = new Vector2(tummyRectangle15.Width / 2, tummyRectangle15.Height / 2);

                        tummyRectangle16 = new Rectangle((int)tummyPosition16.X, (int)tummyPosition16.Y, tummyTexture16.Width, tummyTexture16.Height);
                        tummyOrigin16 = new Vector2(tummyRectangle16.Width / 2, tummyRectangle16.Height / 2);

                        tummyRectangle17 = new Rectangle((int)tummyPosition17.X, (int)tummyPosition17.Y, tummyTexture17.Width, tummyTexture17.Height);
                        tummyOrigin17 = new Vector2(tummyRectangle17.Width / 2, tummyRectangle17.Height / 2);

                        tummyRectangle18 = new Rectangle((int)tummyPosition18.X, (int)tummyPosition18.Y, tummyTexture18.Width, tummyTexture18.Height);
                        tummyOrigin18 = new Vector2(tummyRectangle18.Width / 2, tummyRectangle18.Height / 2);

                        tummyRectangle19 = new Rectangle((int)tummyPosition19.X, (int)tummyPosition19.Y, tummyTexture19.Width, tummyTexture19.Height);
                        tummyOrigin19 = new Vector2(tummyRectangle19.Width / 2, tummyRectangle19.Height / 2);

                        tummyRectangle20 = new Rectangle((int)tummyPosition20.X, (int)tummyPosition20.Y, tummyTexture20.Width, tummyTexture20.Height);
                        tummyOrigin20 = new Vector2(tummyRectangle20.Width / 2, tummyRectangle20.Height / 2);

                        tummyRectangle21 = new Rectangle((int)tummyPosition21.X, (int)tummyPosition21.Y, tummyTexture21.Width, tummyTexture21.Height);
                        tummyOrigin21 = new Vector2(tummyRectangle21.Width / 2, tummyRectangle21.Height / 2);

                        tummyRectangle22 = new Rectangle((int)tummyPosition22.X, (int)tummyPosition22.Y, tummyTexture22.Width, tummyTexture22.Height);
                        tummyOrigin22 = new Vector2(tummyRectangle22.Width / 2, tummyRectangle22.Height / 2);

                        tummyRectangle23 = new Rectangle((int)tummyPosition23.X, (int)tummyPosition23.Y, tummyTexture23.Width, tummyTexture23.Height);
                        tummyOrigin23 = new Vector2(tummyRectangle23.Width / 2, tummyRectangle23.Height / 2);

                        tummyRectangle24 = new Rectangle((int)tummyPosition24.X, (int)tummyPosition24.Y, tummyTexture24.Width, tummyTexture24.Height);
                        tummyOrigin24 = new Vector2(tummyRectangle24.Width / 2, tummyRectangle24.Height / 2);

                        tummyRectangle25 = new Rectangle((int)tummyPosition25.X, (int)tummyPosition25.Y, tummyTexture25.Width, tummyTexture25.Height);
                        tummyOrigin25 = new Vector2(tummyRectangle25.Width / 2, tummyRectangle25.Height / 2);

                        tummyRectangle11e = new Rectangle((int)tummyPosition11e.X, (int)tummyPosition11e.Y, tummyTexture11e.Width, tummyTexture11e.Height);
                        tummyOrigin11e = new Vector2(tummyRectangle11e.Width / 2, tummyRectangle11e.Height / 2);

                        tummyRectangle12e = new Rectangle((int)tummyPosition12e.X, (int)tummyPosition12e.Y, tummyTexture12e.Width, tummyTexture12e.Height);
                        tummyOrigin12e = new Vector2(tummyRectangle12e.Width / 2, tummyRectangle12e.Height / 2);

                        tummyRectangle111e = new Rectangle((int)tummyPosition111e.X, (int)tummyPosition111e.Y, tummyTexture111e.Width, tummyTexture111e.Height);
                        tummyOrigin111e = new Vector2(tummyRectangle111e.Width / 2, tummyRectangle111e.Height / 2);

                        tummyRectangle112e = new Rectangle((int)tummyPosition112e.X, (int)tummyPosition112e.Y, tummyTexture112e.Width, tummyTexture112e.Height);
                        tummyOrigin112e = new Vector2(tummyRectangle112e.Width / 2, tummyRectangle112e.Height / 2);

                        tummyRectangle12e1 = new Rectangle((int)tummyPosition12e1.X, (int)tummyPosition12e1.Y, tummyTexture12e1.Width, tummyTexture12e1.Height);
                        tummyOrigin12e1 = new Vector2(tummyRectangle12e1.Width / 2, tummyRectangle12e1.Height / 2);

                        tummyRectangle12e2 = new Rectangle((int)tummyPosition12e2.X, (int)tummyPosition12e1.Y, tummyTexture12e2.Width, tummyTexture12e2.Height);
                        tummyOrigin12e2 = new Vector2(tummyRectangle12e2.Width / 2, tummyRectangle12e2.Height / 2);

                        // Bricks are drawn and tested as plain rectangles; these are taken before
                        // this frame's sideways move below, so the collision tests use the
                        // position from before that move.
                        brickRectangle1 = new Rectangle((int)brickPostion1.X, (int)brickPostion1.Y, brickTexture1.Width, brickTexture1.Height);
                        brickRectangle = new Rectangle((int)brickPosition.X, (int)brickPosition.Y, brickTexture.Width, brickTexture.Height);

                        // Checks whether the course has run out and, if so, moves every piece back
                        // down before this frame's motion.
                        updatePos();


                        // brickPosition slides right at 0.4 pixels per millisecond until X passes
                        // 800, then left until it passes -700. On the frame it passes 800, reached
                        // turns true and the same frame's step is taken back: at 796 with a 16 ms
                        // frame it goes to 802.4, flips, and returns to 796 before heading left.
                        if (!reached)
                        {
                            brickPosition.X += 0.4f * gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (brickPosition.X > 800)
                        {
                            reached = true;
                        }
                        if (reached)
                        {
                            brickPosition.X -= 0.4f * gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (brickPosition.X < -700)
                        {
                            reached = false;
                        }



                        // brickPostion1 follows the same pattern between -700 and 1000 at 0.5
                        // pixels per millisecond, latched by reached1.
                        if (!reached1)
                        {
                            brickPostion1.X += 0.5f * gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (brickPostion1.X > 1000)
                        {
                            reached1 = true;
                        }
                        if (reached1)
                        {
                            brickPostion1.X -= 0.5f * gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (brickPostion1.X < -700)
                        {
                            reached1 = false;
                        }


                        // The bullet uses the same pattern at 0.9 pixels per millisecond between
                        // -350 and 1200.
                        if (!bulletReached)
                        {
                            bulletPosition.X += 0.9f * gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (bulletPosition.X > 1200)
                        {
                            bulletReached = true;
                        }
                        if (bulletReached)
                        {
                            bulletPosition.X -= 0.9f * gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (bulletPosition.X < -350)
                        {
                            bulletReached = false;
                        }

                        // One more pixel per frame on top of the timed motion. Past X 600 the
                        // pixel is taken back, so the net extra is zero there; below -10 a second
                        // pixel is added, so the net extra is two.
                        brickPostion1.X++;
                        if (brickPostion1.X > 600)
                        {
                            brickPostion1.X--;
                        }
                        if (brickPostion1.X < -10)
                        {
                            brickPostion1.X++;
                        }


                        // Spins are per frame, not per millisecond: the 0.04 of the dense section
                        // is 2.4 radians a second at 60 frames a second and slower at a lower
                        // frame rate.
                        leftGearRotation1 += 0.02f;
                        leftGearRotation += 0.02f;
                        arcRotation1 += 0.009f;
                        arcRotation11 += 0.02f;
                        arcRotation3 += 0.003f;
                        squareRotation += 0.02f;
                        squareRotation1 += 0.01f;
                        squareRotation2 += 0.01f;
                        squareRotation3 += 0.003f;
                        squareRotation31 += 0.02f;
                        squareRotation32 += 0.02f;
                        gearORotation += 0.01f;
                        tummyRotation1 += 0.04f;
                        tummyRotation11 += 0.04f;
                        tummyRotation12 += 0.04f;
                        tummyRotation13 += 0.04f;
                        tummyRotation14 += 0.04f;
                        tummyRotation15 += 0.04f;
                        tummyRotation16 += 0.04f;
                        tummyRotation17 += 0.04f;
                        squareCircRotation += 0.02f;



                        tummyRotation18 += 0.04f;
                        tummyRotation19 += 0.04f;
                        tummyRotation20 += 0.04f;
                        tummyRotation21 += 0.04f;
                        tummyRotation22 += 0.04f;
                        tummyRotation23 += 0.04f;
                        tummyRotation24 += 0.04f;
                        tummyRotation25 += 0.04f;

                        tummyRotation11e += 0.04f;
                        tummyRotation12e += 0.04f;
                        tummyRotation112e += 0.04f;
                        tummyRotation111e += 0.04f;
                        tummyRotation12e1 += 0.04f;
                        tummyRotation12e2 += 0.04f;

                        arcRotation1e += 0.01f;





                        // Reads input and moves the ball; it rebuilds ballRectangle and transform,
                        // which the pickup test and checkCollision below depend on, so it must run
                        // first.
                        ba.Update(gameTime);

                        // The ball falls on screen until it passes Y 600, where ball.Update stops
                        // moving it down; from then on the course scrolls up past it every frame
                        // instead.
                        if (ba.Position.Y > 600)
                        {

                            factoryUpdate(gameTime);
                            UpdatePosition(gameTime);
                        }

                        // A pickup plays a sound, records the star's place for the explosion
                        // animation, moves the star 700 pixels further down and adds a point. The
                        // jump takes it out of contact at once, so one touch scores once; it comes
                        // back into reach after 700 / 0.18, about 3.9 seconds of scrolling.
                        if (ba.ballRectangle.Intersects(starRectangle))
                        {

                            isCollding = true;
                            pointSound.Play();
                            pos = new Vector2(starPosition.X, starPosition.Y);
                            starPosition.Y += 700;

                            playerScore++;

                        }


                        
                    }
                    // Runs on every playing frame, even after the crash, because the crash timer
                    // that ends the run is advanced inside it.
                    checkCollision(gameTime);
                    break;
                case states.gameOver:
                    touch();
                    // The saved best is read and parsed every game-over frame; a file holding
                    // anything other than a number makes Convert.ToInt32 throw FormatException.
                    int score = Convert.ToInt32(ReadFile1());

                    // A new best is written once: with a saved 5 and a score of 7, the first frame
                    // writes "7", and from the next frame 7 > 7 is false and the file is only
                    // read.
                    if (playerScore > score)
                    {

                        modifyFile(playerScore.ToString());
                        bestScoreText = ReadFile1();
                    }
                    else
                    {
                        bestScoreText = ReadFile1();

                    }

                    break;
                case states.help:

                    if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                    {
                        gameState = states.menu;
                    }
                    break;
            }

            // Updates the registered components, among them every vuurwerk, in every state.
            base.Update(gameTime);
        }

        /// <summary>
        /// Axis-aligned box around a rectangle after transform: each corner is transformed and the
        /// box spans their least and greatest X and Y, cut to whole pixels. A 100x50 rectangle
        /// turned a quarter turn about (0, 0) has corners at (0, 0), (0, 100), (-50, 0) and (-50,
        /// 100), giving (-50, 0, 50, 100). checkCollision uses it as a quick first test before the
        /// per-pixel one.
        /// </summary>
        public static Rectangle CalculateBoundingRectangle(Rectangle rectangle, Matrix transform)
        {

            // Get all four corners in local space
            Vector2 leftTop = new Vector2(rectangle.Left, rectangle.Top);
            Vector2 rightTop = new Vector2(rectangle.Right, rectangle.Top);
            Vector2 leftBottom = new Vector2(rectangle.Left, rectangle.Bottom);
            Vector2 rightBottom = new Vector2(rectangle.Right, rectangle.Bottom);

            // Transform all four corners into world space
            Vector2.Transform(ref leftTop, ref transform, out leftTop);
            Vector2.Transform(ref rightTop, ref transform, out rightTop);
            Vector2.Transform(ref leftBottom, ref transform, out leftBottom);
            Vector2.Transform(ref rightBottom, ref transform, out rightBottom);

            // Find the minimum and maximum extents of the rectangle in world space
            Vector2 min = Vector2.Min(Vector2.Min(leftTop, rightTop),
                                      Vector2.Min(leftBottom, rightBottom));
            Vector2 max = Vector2.Max(Vector2.Max(leftTop, rightTop),
                                      Vector2.Max(leftBottom, rightBottom));

            // Return that as a rectangle
            return new Rectangle((int)min.X, (int)min.Y,
                                 (int)(max.X - min.X), (int)(max.Y - min.Y));


        }

        /// <summary>
        /// Starts a particle burst: adds a new vuurwerk component, which the game's Update and Draw
        /// then drive, and keeps the component count bounded. Calls 1 to 7 only add, giving seven;
        /// call 8 adds an eighth and removes index 0, call 9 removes index 1, and so on up to index
        /// 7 at call 15.
        /// </summary>
        private void UpdateVuurwerk(Vector2 pos)
        {

            Vuurwerkjes++;
            Vuurwerk = new vuurwerk(this, 1);
            // Components' Update and Draw run from base.Update and base.Draw, so the burst
            // animates without further calls from here.
            Components.Add(Vuurwerk);


            if (Vuurwerkjes - MaxVuurwerkjes >= 0)
            {
                Components.RemoveAt(Vuurwerkjes - MaxVuurwerkjes);
            }

            // At 15 the counter goes back to MaxVuurwerkjes - 1, so the removal index stays below 8
            // and the components stay at seven.
            if (Vuurwerkjes >= 15)
            {
                Vuurwerkjes = MaxVuurwerkjes - 1;
            }


            // Particles start at the ball's position.
            Vuurwerk.AddParticles(pos);




        }


        /// <summary>
        /// Tests the ball against every obstacle. Rotated pieces get a matrix that matches how Draw
        /// places them, a bounding box from it as a cheap first check, then IntersectPixels on the
        /// Color arrays; bricks and the bullet use the axis-aligned intersectsPixel. Every hit ends
        /// play the same way, so a new obstacle needs its own block here as well as its Update and
        /// Draw code.
        /// </summary>
        public void checkCollision(GameTime gameTime)
        {

            // Moves the origin to (0, 0), rotates, then moves to the position, the same order
            // SpriteBatch uses with an origin and rotation, so this matrix maps texture pixels to
            // exactly where Draw shows them.
            Matrix transform1 = Matrix.CreateTranslation(new Vector3(-leftGearOrigin, 0.0f)) * Matrix.CreateRotationZ(leftGearRotation) * Matrix.CreateTranslation(new Vector3(leftGearPosition, 0.0f));
            Rectangle boundingSpriteRectangle1 = CalculateBoundingRectangle(new Rectangle(0, 0, leftGearTexture.Width, leftGearTexture.Height), transform1);
            // Cheap rejection: the per-pixel test runs only when the ball's box meets this piece's
            // turned bounding box.
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle1))
            {
                // Pixel test of the ball's texture against this piece's; each Color array must
                // come from the texture whose width and height are passed beside it.
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, transform1, leftGearTexture.Width, leftGearTexture.Height, leftGearData))
                {
                    // The first colliding frame of a crash fires the blast and particles; later
                    // frames skip them because playSound stays set until initializePos.
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                      
                    }
                    // isgameover freezes the playing update, so the ball stays in contact and this
                    // block runs again each frame, adding the frame's time. With 16 ms frames,
                    // counter passes 2 seconds after about 125 frames and the state switches to
                    // gameOver. If two pieces touch the ball at once, each adds the time, so the
                    // wait is shorter.
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            // The second gear of the pair, with its own rotation and the pixels of the texture
            // loaded from "rightGear" in leftGearData1.
            Matrix transform2 = Matrix.CreateTranslation(new Vector3(-leftGearOrigin1, 0.0f)) * Matrix.CreateRotationZ(leftGearRotation1) * Matrix.CreateTranslation(new Vector3(leftGearPosition1, 0.0f));
            Rectangle boundingSpriteRectangle2 = CalculateBoundingRectangle(new Rectangle(0, 0, leftGearTexture1.Width, leftGearTexture1.Height), transform2);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle2))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, transform2, leftGearTexture1.Width, leftGearTexture1.Height, leftGearData1))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            // Arc at arcPosition1, turning 0.009 per frame; the arc at arcPosition3 tested below
            // shares its centre.
            Matrix transform3 = Matrix.CreateTranslation(new Vector3(-arcOrigin1, 0.0f)) * Matrix.CreateRotationZ(arcRotation1) * Matrix.CreateTranslation(new Vector3(arcPosition1, 0.0f));
            Rectangle boundingSpriteRectangle3 = CalculateBoundingRectangle(new Rectangle(0, 0, arcTexture1.Width, arcTexture1.Height), transform3);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle3))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, transform3, arcTexture1.Width, arcTexture1.Height, arcPosData1))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            // Piece at arcPosition1e, tested with arcData1e.
            Matrix transform1e = Matrix.CreateTranslation(new Vector3(-arcOrigin1e, 0.0f)) * Matrix.CreateRotationZ(arcRotation1e) * Matrix.CreateTranslation(new Vector3(arcPosition1e, 0.0f));
            Rectangle boundingSpriteRectangle1e = CalculateBoundingRectangle(new Rectangle(0, 0, arcTexture1e.Width, arcTexture1e.Height), transform1e);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle1e))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, transform1e, arcTexture1e.Width, arcTexture1e.Height, arcData1e))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }
            // Piece at arcPosition11, tested with arcPosData11.
            Matrix transform11 = Matrix.CreateTranslation(new Vector3(-arcOrigin11, 0.0f)) * Matrix.CreateRotationZ(arcRotation11) * Matrix.CreateTranslation(new Vector3(arcPosition11, 0.0f));
            Rectangle boundingSpriteRectangle11 = CalculateBoundingRectangle(new Rectangle(0, 0, arcTexture11.Width, arcTexture11.Height), transform11);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle11))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, transform11, arcTexture11.Width, arcTexture11.Height, arcPosData11))
                {
                    if (!playSound)
                    {
                        blastSound.Play();
                        UpdateVuurwerk(ba.Position);
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }
            // Slowest spinner at 0.003 per frame, on the same centre as the arc at arcPosition1.
            Matrix transform3e = Matrix.CreateTranslation(new Vector3(-arcOrigin3, 0.0f)) * Matrix.CreateRotationZ(arcRotation3) * Matrix.CreateTranslation(new Vector3(arcPosition3, 0.0f));
            Rectangle boundingSpriteRectangle3e = CalculateBoundingRectangle(new Rectangle(0, 0, arcTexture3.Width, arcTexture3.Height), transform3e);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle3e))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, transform3e, arcTexture3.Width, arcTexture3.Height, arcPosData3))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // Single gear; the rod above it is not tested.
            Matrix gearO = Matrix.CreateTranslation(new Vector3(-gearOOrigin, 0.0f)) * Matrix.CreateRotationZ(gearORotation) * Matrix.CreateTranslation(new Vector3(gearOPosition, 0.0f));
            Rectangle boundingSpriteRectangle5 = CalculateBoundingRectangle(new Rectangle(0, 0, gearOTexture.Width, gearOTexture.Height), gearO);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle5))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, gearO, gearOTexture.Width, gearOTexture.Height, gearOData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // Square at squarePosition, tested with squareData.
            Matrix squareT = Matrix.CreateTranslation(new Vector3(-squareOrigin, 0.0f)) * Matrix.CreateRotationZ(squareRotation) * Matrix.CreateTranslation(new Vector3(squarePosition, 0.0f));
            Rectangle boundingSpriteRectangle6 = CalculateBoundingRectangle(new Rectangle(0, 0, squareTexture.Width, squareTexture.Height), squareT);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle6))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT, squareTexture.Width, squareTexture.Height, squareData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            // The two textures at squarePosition31 and 32 share a centre and spin together; each
            // has its own test, so either shape can end the run.
            Matrix squareT1 = Matrix.CreateTranslation(new Vector3(-squareOrigin31, 0.0f)) * Matrix.CreateRotationZ(squareRotation31) * Matrix.CreateTranslation(new Vector3(squarePosition31, 0.0f));
            Rectangle boundingSpriteRectangle7 = CalculateBoundingRectangle(new Rectangle(0, 0, squareTexture31.Width, squareTexture31.Height), squareT1);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle7))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT1, squareTexture31.Width, squareTexture31.Height, squarePos31Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix squareT2 = Matrix.CreateTranslation(new Vector3(-squareOrigin32, 0.0f)) * Matrix.CreateRotationZ(squareRotation32) * Matrix.CreateTranslation(new Vector3(squarePosition32, 0.0f));
            Rectangle boundingSpriteRectangle8 = CalculateBoundingRectangle(new Rectangle(0, 0, squareTexture32.Width, squareTexture32.Height), squareT2);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle8))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT2, squareTexture32.Width, squareTexture32.Height, squarePos32Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // Dense-section pieces from here on follow the same pattern, each with its own origin,
            // rotation, position and pixel array.
            Matrix tummyT = Matrix.CreateTranslation(new Vector3(-tummyOrigin1, 0.0f)) * Matrix.CreateRotationZ(tummyRotation1) * Matrix.CreateTranslation(new Vector3(tummyPosition1, 0.0f));
            Rectangle boundingSpriteRectangle9 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture1.Width, tummyTexture1.Height), tummyT);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle9))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT, tummyTexture1.Width, tummyTexture1.Height, tummy1Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT1 = Matrix.CreateTranslation(new Vector3(-tummyOrigin11, 0.0f)) * Matrix.CreateRotationZ(tummyRotation11) * Matrix.CreateTranslation(new Vector3(tummyPosition11, 0.0f));
            Rectangle boundingSpriteRectangle10 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture11.Width, tummyTexture11.Height), tummyT1);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle10))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT1, tummyTexture11.Width, tummyTexture11.Height, tummy11Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT2 = Matrix.CreateTranslation(new Vector3(-tummyOrigin12, 0.0f)) * Matrix.CreateRotationZ(tummyRotation12) * Matrix.CreateTranslation(new Vector3(tummyPosition12, 0.0f));
            Rectangle boundingSpriteRectangle25 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture12.Width, tummyTexture12.Height), tummyT2);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle25))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT2, tummyTexture12.Width, tummyTexture12.Height, tummy12Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT3 = Matrix.CreateTranslation(new Vector3(-tummyOrigin13, 0.0f)) * Matrix.CreateRotationZ(tummyRotation13) * Matrix.CreateTranslation(new Vector3(tummyPosition13, 0.0f));
            Rectangle boundingSpriteRectangle12 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture13.Width, tummyTexture13.Height), tummyT3);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle12))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT3, tummyTexture13.Width, tummyTexture13.Height, tummy13Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            Matrix tummyT4 = Matrix.CreateTranslation(new Vector3(-tummyOrigin14, 0.0f)) * Matrix.CreateRotationZ(tummyRotation14) * Matrix.CreateTranslation(new Vector3(tummyPosition14, 0.0f));
            Rectangle boundingSpriteRectangle13 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture14.Width, tummyTexture14.Height), tummyT4);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle13))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT4, tummyTexture14.Width, tummyTexture14.Height, tummy14Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT5 = Matrix.CreateTranslation(new Vector3(-tummyOrigin15, 0.0f)) * Matrix.CreateRotationZ(tummyRotation15) * Matrix.CreateTranslation(new Vector3(tummyPosition15, 0.0f));
            Rectangle boundingSpriteRectangle14 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture15.Width, tummyTexture15.Height), tummyT5);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle14))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT5, tummyTexture15.Width, tummyTexture15.Height, tummy15Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            Matrix tummyT6 = Matrix.CreateTranslation(new Vector3(-tummyOrigin16, 0.0f)) * Matrix.CreateRotationZ(tummyRotation16) * Matrix.CreateTranslation(new Vector3(tummyPosition16, 0.0f));
            Rectangle boundingSpriteRectangle15 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture16.Width, tummyTexture16.Height), tummyT6);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle15))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT6, tummyTexture16.Width, tummyTexture16.Height, tummy16Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT7 = Matrix.CreateTranslation(new Vector3(-tummyOrigin17, 0.0f)) * Matrix.CreateRotationZ(tummyRotation17) * Matrix.CreateTranslation(new Vector3(tummyPosition17, 0.0f));
            Rectangle boundingSpriteRectangle16 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture17.Width, tummyTexture17.Height), tummyT7);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle16))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT7, tummyTexture17.Width, tummyTexture17.Height, tummy17Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // The two columns of copies of one image start here; each copy has its own matrix and
            // pixel array.
            Matrix tummyT8 = Matrix.CreateTranslation(new Vector3(-tummyOrigin18, 0.0f)) * Matrix.CreateRotationZ(tummyRotation18) * Matrix.CreateTranslation(new Vector3(tummyPosition18, 0.0f));
            Rectangle boundingSpriteRectangle17 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture18.Width, tummyTexture18.Height), tummyT8);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle17))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT8, tummyTexture18.Width, tummyTexture18.Height, tummy18Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT9 = Matrix.CreateTranslation(new Vector3(-tummyOrigin19, 0.0f)) * Matrix.CreateRotationZ(tummyRotation19) * Matrix.CreateTranslation(new Vector3(tummyPosition19, 0.0f));
            Rectangle boundingSpriteRectangle18 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture19.Width, tummyTexture19.Height), tummyT9);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle18))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT9, tummyTexture19.Width, tummyTexture19.Height, tummy19Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT10 = Matrix.CreateTranslation(new Vector3(-tummyOrigin20, 0.0f)) * Matrix.CreateRotationZ(tummyRotation20) * Matrix.CreateTranslation(new Vector3(tummyPosition20, 0.0f));
            Rectangle boundingSpriteRectangle19 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture20.Width, tummyTexture20.Height), tummyT10);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle19))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT10, tummyTexture20.Width, tummyTexture20.Height, tummy20Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT11 = Matrix.CreateTranslation(new Vector3(-tummyOrigin21, 0.0f)) * Matrix.CreateRotationZ(tummyRotation21) * Matrix.CreateTranslation(new Vector3(tummyPosition21, 0.0f));
            Rectangle boundingSpriteRectangle20 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture21.Width, tummyTexture21.Height), tummyT11);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle20))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT11, tummyTexture21.Width, tummyTexture21.Height, tummy21Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT12 = Matrix.CreateTranslation(new Vector3(-tummyOrigin22, 0.0f)) * Matrix.CreateRotationZ(tummyRotation22) * Matrix.CreateTranslation(new Vector3(tummyPosition22, 0.0f));
            Rectangle boundingSpriteRectangle21 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture22.Width, tummyTexture22.Height), tummyT12);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle21))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT12, tummyTexture22.Width, tummyTexture22.Height, tummy22Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT13 = Matrix.CreateTranslation(new Vector3(-tummyOrigin23, 0.0f)) * Matrix.CreateRotationZ(tummyRotation23) * Matrix.CreateTranslation(new Vector3(tummyPosition23, 0.0f));
            Rectangle boundingSpriteRectangle22 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture23.Width, tummyTexture23.Height), tummyT13);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle22))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT13, tummyTexture23.Width, tummyTexture23.Height, tummy23Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT14 = Matrix.CreateTranslation(new Vector3(-tummyOrigin24, 0.0f)) * Matrix.CreateRotationZ(tummyRotation24) * Matrix.CreateTranslation(new Vector3(tummyPosition24, 0.0f));
            Rectangle boundingSpriteRectangle23 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture24.Width, tummyTexture24.Height), tummyT14);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle23))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT14, tummyTexture24.Width, tummyTexture24.Height, tummy24Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            Matrix tummyT15 = Matrix.CreateTranslation(new Vector3(-tummyOrigin25, 0.0f)) * Matrix.CreateRotationZ(tummyRotation25) * Matrix.CreateTranslation(new Vector3(tummyPosition25, 0.0f));
            Rectangle boundingSpriteRectangle24 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture25.Width, tummyTexture25.Height), tummyT15);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle24))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT15, tummyTexture25.Width, tummyTexture25.Height, tummy25Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // Pieces near the bottom of the dense section, at about Y 7390 to 7570 in every
            // layout.
            Matrix tummyT17 = Matrix.CreateTranslation(new Vector3(-tummyOrigin12e1, 0.0f)) * Matrix.CreateRotationZ(tummyRotation12e1) * Matrix.CreateTranslation(new Vector3(tummyPosition12e1, 0.0f));
            Rectangle boundingSpriteRectangle27 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture12e1.Width, tummyTexture12e1.Height), tummyT17);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle27))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT17, tummyTexture12e1.Width, tummyTexture12e1.Height, tummy12e1Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT18 = Matrix.CreateTranslation(new Vector3(-tummyOrigin12e2, 0.0f)) * Matrix.CreateRotationZ(tummyRotation12e2) * Matrix.CreateTranslation(new Vector3(tummyPosition12e2, 0.0f));
            Rectangle boundingSpriteRectangle28 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture12e2.Width, tummyTexture12e2.Height), tummyT18);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle28))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT18, tummyTexture12e2.Width, tummyTexture12e2.Height, tummy12e2Data))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT19 = Matrix.CreateTranslation(new Vector3(-tummyOrigin11e, 0.0f)) * Matrix.CreateRotationZ(tummyRotation11e) * Matrix.CreateTranslation(new Vector3(tummyPosition11e, 0.0f));
            Rectangle boundingSpriteRectangle29 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture11e.Width, tummyTexture11e.Height), tummyT19);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle29))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT19, tummyTexture11e.Width, tummyTexture11e.Height, tummy11eData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT20 = Matrix.CreateTranslation(new Vector3(-tummyOrigin111e, 0.0f)) * Matrix.CreateRotationZ(tummyRotation111e) * Matrix.CreateTranslation(new Vector3(tummyPosition111e, 0.0f));
            Rectangle boundingSpriteRectangle30 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture111e.Width, tummyTexture111e.Height), tummyT20);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle30))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT20, tummyTexture111e.Width, tummyTexture111e.Height, tummy111eData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT16 = Matrix.CreateTranslation(new Vector3(-tummyOrigin112e, 0.0f)) * Matrix.CreateRotationZ(tummyRotation112e) * Matrix.CreateTranslation(new Vector3(tummyPosition112e, 0.0f));
            Rectangle boundingSpriteRectangle26 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture112e.Width, tummyTexture112e.Height), tummyT16);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle26))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT16, tummyTexture112e.Width, tummyTexture112e.Height, tummy112eData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix tummyT21 = Matrix.CreateTranslation(new Vector3(-tummyOrigin12e, 0.0f)) * Matrix.CreateRotationZ(tummyRotation12e) * Matrix.CreateTranslation(new Vector3(tummyPosition12e, 0.0f));
            Rectangle boundingSpriteRectangle31 = CalculateBoundingRectangle(new Rectangle(0, 0, tummyTexture12e.Width, tummyTexture12e.Height), tummyT21);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle31))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, tummyT21, tummyTexture12e.Width, tummyTexture12e.Height, tummy12eData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // Squares that follow the dense section in layout 1.
            Matrix squareT3 = Matrix.CreateTranslation(new Vector3(-squareOrigin1, 0.0f)) * Matrix.CreateRotationZ(squareRotation1) * Matrix.CreateTranslation(new Vector3(squarePosition1, 0.0f));
            Rectangle boundingSpriteRectangle32 = CalculateBoundingRectangle(new Rectangle(0, 0, squareTexture1.Width, squareTexture1.Height), squareT3);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle32))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT3, squareTexture1.Width, squareTexture1.Height, squarePos1TextData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            Matrix squareT4 = Matrix.CreateTranslation(new Vector3(-squareOrigin2, 0.0f)) * Matrix.CreateRotationZ(squareRotation2) * Matrix.CreateTranslation(new Vector3(squarePosition2, 0.0f));
            Rectangle boundingSpriteRectangle33 = CalculateBoundingRectangle(new Rectangle(0, 0, squareTexture2.Width, squareTexture2.Height), squareT4);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle33))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT4, squareTexture2.Width, squareTexture2.Height, squarePos2TextData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }


            Matrix squareT5 = Matrix.CreateTranslation(new Vector3(-squareOrigin3, 0.0f)) * Matrix.CreateRotationZ(squareRotation3) * Matrix.CreateTranslation(new Vector3(squarePosition3, 0.0f));
            Rectangle boundingSpriteRectangle34 = CalculateBoundingRectangle(new Rectangle(0, 0, squareTexture3.Width, squareTexture3.Height), squareT5);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle34))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT5, squareTexture3.Width, squareTexture3.Height, squarePos3TextData))
                {
                    if (!playSound)
                    {
                        UpdateVuurwerk(ba.Position);
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }

            // The last piece of the course; a hit here plays the blast but adds no particle burst.
            Matrix squareT6 = Matrix.CreateTranslation(new Vector3(-squareCircOrigin, 0.0f)) * Matrix.CreateRotationZ(squareCircRotation) * Matrix.CreateTranslation(new Vector3(squareCircPos, 0.0f));
            Rectangle boundingSpriteRectangle35 = CalculateBoundingRectangle(new Rectangle(0, 0, squareCircTexture.Width, squareCircTexture.Height), squareT6);
            if (ba.ballRectangle.Intersects(boundingSpriteRectangle35))
            {
                if (IntersectPixels(ba.transform, ba.tex.Width, ba.tex.Height, ba.textureData, squareT6, squareCircTexture.Width, squareCircTexture.Height, squareCircData))
                {
                    if (!playSound)
                    {
                        blastSound.Play();
                        playSound = true;
                    }
                    isgameover = true;
                    counter += gameTime.ElapsedGameTime;
                    secondsSinceCrash = counter.Seconds;

                    if (secondsSinceCrash >= 2)
                    {
                        gameState = states.gameOver;
                    }
                }
            }






            // Bricks are unrotated and drawn into their rectangles, so intersectsPixel can compare
            // pixels by plain offsets without any matrix.
            if (intersectsPixel(ba.ballRectangle, ba.textureData,
                            brickRectangle1, bricPos1TextData))
            {
                if (!playSound)
                {
                    UpdateVuurwerk(ba.Position);
                    blastSound.Play();
                    playSound = true;
                }
                isgameover = true;
                counter += gameTime.ElapsedGameTime;
                secondsSinceCrash = counter.Seconds;

                if (secondsSinceCrash >= 2)
                {
                    gameState = states.gameOver;
                }
            }

            // The first brick, tested the same way with bricPosData.
            if (intersectsPixel(ba.ballRectangle, ba.textureData,
                            brickRectangle, bricPosData))
            {
                if (!playSound)
                {
                    UpdateVuurwerk(ba.Position);
                    blastSound.Play();
                    playSound = true;
                }
                isgameover = true;
                counter += gameTime.ElapsedGameTime;
                secondsSinceCrash = counter.Seconds;

                if (secondsSinceCrash >= 2)
                {
                    gameState = states.gameOver;
                }
            }


            if (intersectsPixel(ba.ballRectangle, ba.textureData,
                            bulletRectangle, bulletData))
            {
                // Like every other branch, playSound lets the blast and particles fire once per
                // crash, not on every frame of contact.
                if (!playSound)
                {
                    UpdateVuurwerk(ba.Position);
                    blastSound.Play();
                    playSound = true;
                }
                isgameover = true;
                counter += gameTime.ElapsedGameTime;
                secondsSinceCrash = counter.Seconds;

                if (secondsSinceCrash >= 2)
                {
                    gameState = states.gameOver;
                }
            }




        }

        /// <summary>
        /// Picks a background color from a local generator, separate from the field rnd used by
        /// initializePos: rnd.Next(1, 15) gives 1 to 14, each case mapping to a fixed color. It is
        /// called only on a restart from the game-over screen.
        /// </summary>
        public void initColor()
        {
            Random rnd = new Random();
            nextColor = rnd.Next(1, 15);
            switch (nextColor)
            {
                case 1:
                    backgroundColor = Color.White;
                    break;
                case 2:
                    backgroundColor = new Color(129, 236, 236, alpha: 1);
                    break;
                case 3:
                    backgroundColor = new Color(85, 239, 196, alpha: 1);
                    break;
                case 4:
                    backgroundColor = new Color(162, 155, 254, alpha: 1);
                    break;
                case 5:
                    backgroundColor = new Color(253, 121, 168, alpha: 1);
                    break;
                case 6:
                    backgroundColor = new Color(246, 229, 141, alpha: 1);
                    break;
                case 7:
                    backgroundColor = new Color(126, 214, 223, alpha: 1);
                    break;
                case 8:
                    backgroundColor = new Color(255, 121, 121, alpha: 1);
                    break;
                case 9:
                    backgroundColor = new Color(223, 249, 251, alpha: 1);
                    break;
                case 10:
                    backgroundColor = new Color(109, 33, 79, alpha: 1);
                    break;
                case 11:
                    backgroundColor = new Color(85, 230, 193, alpha: 1);
                    break;
                case 12:
                    backgroundColor = new Color(37, 204, 247, alpha: 1);
                    break;
                case 13:
                    backgroundColor = new Color(255, 234, 167, 1);
                    break;
                case 14:
                    backgroundColor = new Color(85, 239, 196, alpha: 1);
                    break;
                case 15:
                    backgroundColor = new Color(154, 236, 219, 1);
                    break;

                default:
                    backgroundColor = new Color(154, 236, 219, 1);
                    break;

            }

        }

        public SpriteBatch SpriteBatch { get { return spriteBatch; } }


        /// <summary>
        /// Clears, draws the current state in one sprite batch under globalTransformation, ends it,
        /// then lets base.Draw draw the components. Later calls paint over earlier ones, so the
        /// ball and score lie over the obstacles.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {



            // Until initColor has run, backgroundColor still holds its default all-zero value and
            // the screen is cleared white instead.
            if (backgroundColor == new Color(0, 0, 0, 0))
            {
                GraphicsDevice.Clear(Color.White);
            }
            else
            {
                GraphicsDevice.Clear(backgroundColor);

            }


            // Every draw in this batch is scaled from virtual 720x1136 coordinates by
            // globalTransformation; AlphaBlend lets transparent texture areas show the background.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, null, null, null, null, this.globalTransformation);


            switch (gameState)
            {
                case states.menu:
                    startButton.draw(spriteBatch);
                    // Both icons sit at (290, 800), so only one is drawn at a time.
                    if (soundCount % 2 == 0)
                    {
                        VolButton.draw(spriteBatch);

                    }
                    else if (soundCount % 2 != 0)
                    {
                        muteButton.draw(spriteBatch);
                    }

                    helpButton.draw(spriteBatch);


                    // Both gears turn by the shared rotation about the origins set in Update.
                    spriteBatch.Draw(menuGearTexture, menuGearPosition, null, Color.White, rotation, menuGearOrigin, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(menuGearTexture1, menuGearPosition1, null, Color.White, rotation, menuGearOrigin1, 1f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(menuRodTexture, menuRodPosition, Color.White);
                    spriteBatch.Draw(menuRodTexture1, menuRodPosition1, Color.White);

                    spriteBatch.Draw(menuText, new Vector2(170, 50), Color.White);
                    spriteBatch.Draw(menuBall, menuPosition, Color.White);

                    break;
                case states.playing:
                    // Rotated pieces are drawn about their origin at their position, the same
                    // placement checkCollision's matrices use; changing origin, scale or rotation
                    // here without changing checkCollision would make the tests miss what is
                    // shown.
                    spriteBatch.Draw(leftGearTexture, leftGearPosition, null, Color.White, leftGearRotation, leftGearOrigin, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(leftGearTexture1, leftGearPosition1, null, Color.White, leftGearRotation, leftGearOrigin1, 1f, SpriteEffects.None, 0f);
                    // Rods are drawn at their top-left, unrotated.
                    spriteBatch.Draw(leftRodTexture, leftRodPosition, Color.White);
                    spriteBatch.Draw(leftRodTexture, leftRodPosition1, Color.White);
                    spriteBatch.Draw(arcTexture1, arcPosition1, null, Color.White, arcRotation1, arcOrigin1, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(arcTexture1e, arcPosition1e, null, Color.White, arcRotation1e, arcOrigin1e, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(arcTexture3, arcPosition3, null, Color.White, arcRotation3, arcOrigin3, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(squareTexture, squarePosition, null, Color.White, squareRotation, squareOrigin, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(gearOTexture, gearOPosition, null, Color.White, gearORotation, gearOOrigin, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(rodTexture, rodPosition, Color.White);
                    spriteBatch.Draw(squareTexture1, squarePosition1, null, Color.White, squareRotation1, squareOrigin1, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(squareTexture2, squarePosition2, null, Color.White, squareRotation2, squareOrigin2, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(squareTexture3, squarePosition3, null, Color.White, squareRotation3, squareOrigin3, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(squareTexture31, squarePosition31, null, Color.White, squareRotation31, squareOrigin31, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(squareTexture32, squarePosition32, null, Color.White, squareRotation32, squareOrigin32, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(brickTexture, brickPosition, Color.White);
                    spriteBatch.Draw(arcTexture11, arcPosition11, null, Color.White, arcRotation11, arcOrigin11, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture1, tummyPosition1, null, Color.White, tummyRotation1, tummyOrigin1, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyRodTexture1, tummyRodPostion1, Color.White);
                    spriteBatch.Draw(tummyTexture11, tummyPosition11, null, Color.White, tummyRotation11, tummyOrigin11, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyRodTexture11, tummyRodPostion11, Color.White);
                    // The bullet is drawn into its rectangle, the same one intersectsPixel tests.
                    spriteBatch.Draw(bulletTexture, bulletRectangle, Color.White);
                    spriteBatch.Draw(tummyTexture12, tummyPosition12, null, Color.White, tummyRotation12, tummyOrigin12, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture13, tummyPosition13, null, Color.White, tummyRotation13, tummyOrigin13, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture14, tummyPosition14, null, Color.White, tummyRotation14, tummyOrigin14, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture15, tummyPosition15, null, Color.White, tummyRotation15, tummyOrigin15, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyRodTexture12, tummyRodPostion12, Color.White);
                    spriteBatch.Draw(tummyRodTexture15, tummyRodPostion15, Color.White);
                    spriteBatch.Draw(tummyTexture16, tummyPosition16, null, Color.White, tummyRotation16, tummyOrigin16, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture17, tummyPosition17, null, Color.White, tummyRotation17, tummyOrigin17, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture18, tummyPosition18, null, Color.White, tummyRotation18, tummyOrigin18, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture19, tummyPosition19, null, Color.White, tummyRotation19, tummyOrigin19, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture20, tummyPosition20, null, Color.White, tummyRotation20, tummyOrigin20, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture21, tummyPosition21, null, Color.White, tummyRotation21, tummyOrigin21, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture22, tummyPosition22, null, Color.White, tummyRotation22, tummyOrigin22, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture23, tummyPosition23, null, Color.White, tummyRotation23, tummyOrigin23, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture24, tummyPosition24, null, Color.White, tummyRotation24, tummyOrigin24, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture25, tummyPosition25, null, Color.White, tummyRotation25, tummyOrigin25, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture12e, tummyPosition12e, null, Color.White, tummyRotation12e, tummyOrigin12e, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture11e, tummyPosition11e, null, Color.White, tummyRotation11e, tummyOrigin11e, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture111e, tummyPosition111e, null, Color.White, tummyRotation111e, tummyOrigin111e, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture112e, tummyPosition112e, null, Color.White, tummyRotation112e, tummyOrigin112e, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture12e1, tummyPosition12e1, null, Color.White, tummyRotation12e1, tummyOrigin12e1, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyTexture12e2, tummyPosition12e2, null, Color.White, tummyRotation12e2, tummyOrigin12e2, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(squareCircTexture, squareCircPos, null, Color.White, squareCircRotation, squareCircOrigin, 1f, SpriteEffects.None, 0f);
                    spriteBatch.Draw(tummyRodTexture11e, tummyRodPostion11e, Color.White);
                    spriteBatch.Draw(tummyRodTexture12e, tummyRodPostion12e, Color.White);
                    spriteBatch.Draw(brickTexture1, brickRectangle1, Color.White);

                    // The star too is drawn into the rectangle used for pickup.
                    spriteBatch.Draw(starTexture, starRectangle, Color.White);



                    // Score at virtual (330, 20), drawn after the course so it stays on top.
                    spriteBatch.DrawString(scoreFont, playerScore.ToString(), new Vector2(330, 20), Color.CornflowerBlue);

                    // After a crash only the ball disappears; the frozen course stays visible
                    // until the game-over screen.
                    if (!isgameover)
                    {
                        ba.Draw(spriteBatch);
                    }
                    if (isCollding)
                    {
                        // One explosion frame per Draw call, not per unit of time: the 24 frames
                        // last 0.4 seconds at 60 frames a second.
                        spriteBatch.Draw(exp[currentexplosion], pos, Color.White);
                        currentexplosion++;
                        if (currentexplosion == exp.Count)
                        {
                            isCollding = false;
                            currentexplosion = 0;
                        }
                    }






                    break;
                case states.gameOver:
                    // Game-over screen: restart and close buttons, this run's score and the best
                    // score read in Update.
                    spriteBatch.Draw(gvTexture, new Vector2(50, 400), Color.White);
                    startButton1.draw(spriteBatch);
                    exitButton.draw(spriteBatch);


                    spriteBatch.Draw(yourScore, new Vector2(200, 700), Color.White);
                    spriteBatch.Draw(bestScore, new Vector2(200, 800), Color.White);


                    spriteBatch.DrawString(yourScoreFont, playerScore.ToString(), new Vector2(500, 700), Color.CornflowerBlue);
                    spriteBatch.DrawString(bestScoreFont, bestScoreText, new Vector2(500, 800), Color.CornflowerBlue);

                    break;
                case states.help:

                    // The help screen is a single image; Back in Update leaves it.
                    spriteBatch.Draw(helpTexture, new Vector2(50, 400), Color.White);


                    break;
            }
            // Ended before base.Draw, because each vuurwerk component begins its own batch on this
            // same SpriteBatch and a SpriteBatch cannot be begun twice.
            spriteBatch.End();


            base.Draw(gameTime);
        }



        /// <summary>
        /// Pixel-exact test for two unrotated sprites: takes the overlap of the two rectangles and
        /// checks each pixel in it, true at the first spot where both are non-transparent. For
        /// rect1 (100, 100, 20, 20) and rect2 (110, 105, 50, 10) the overlap is x 110 to 120 and y
        /// 105 to 115; pixel (110, 105) is index 10 + 5 * 20 = 110 in data1 and 0 in data2. Each
        /// array must be the full texture at its rectangle's size.
        /// </summary>
        private static bool intersectsPixel(Rectangle rect1, Color[] data1,
                                       Rectangle rect2, Color[] data2)
        {
            int top = Math.Max(rect1.Top, rect2.Top);
            int bottom = Math.Min(rect1.Bottom, rect2.Bottom);
            int left = Math.Max(rect1.Left, rect2.Left);
            int right = Math.Min(rect1.Right, rect2.Right);

            // With no overlap, top >= bottom or left >= right and the loops do nothing, giving
            // false.
            for (int y = top; y < bottom; y++)
            {
                for (int x = left; x < right; x++)
                {

                    // Offsets from each rectangle's top-left give the pixel inside its texture.
                    Color color1 = data1[(x - rect1.Left) +
                                        (y - rect1.Top) * rect1.Width];

                    Color color2 = data2[(x - rect2.Left) +
                                        (y - rect2.Top) * rect2.Width];

                    // Only alpha counts: a fully transparent pixel in either sprite never
                    // collides.
                    if (color1.A != 0 && color2.A != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Pixel-exact test for transformed sprites: every pixel of A is taken through A's
        /// transform into the world and then through B's inverse into B's texture; the first pixel
        /// where both are non-transparent returns true. The loop runs widthA * heightA steps, so
        /// passing the ball as A keeps the cost tied to the ball's size.
        /// </summary>
        private static bool IntersectPixels(
                    Matrix transformA, int widthA, int heightA, Color[] dataA,
                    Matrix transformB, int widthB, int heightB, Color[] dataB)
        {
            // Calculate a matrix which transforms from A's local space into
            // world space and then into B's local space
            Matrix transformAToB = transformA * Matrix.Invert(transformB);

            for (int yA = 0; yA < heightA; yA++)
            {
                for (int xA = 0; xA < widthA; xA++)
                {
                    // expand a vector
                    Vector2 positionInB = Vector2.Transform(new Vector2(xA, yA), transformAToB);

                    // round it off
                    int xB = (int)Math.Round(positionInB.X);
                    // Rounded to the nearest texel; points falling outside B are skipped.
                    int yB = (int)Math.Round(positionInB.Y);

                    // Make sure we're within the bounds of object B
                    if (0 <= xB && xB < widthB &&
                        0 <= yB && yB < heightB)
                    {
                        // Row-major indexes, matching the layout GetData fills.
                        Color colorA = dataA[xA + yA * widthA];
                        Color colorB = dataB[xB + yB * widthB];

                        if (colorA.A != 0 && colorB.A != 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

    }
}
