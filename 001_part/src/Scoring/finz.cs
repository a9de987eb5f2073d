/*
 * Tracks a run's score in one of three modes and shows it in two UI Text objects found by name,
 * while finz turns a trigger collider into a finish line with a blinking child light. finz creates
 * its own TerminusScore in Awake and calls OnMissionCompleted when the car's rigidbody enters its
 * trigger. Both classes fetch the car through 쿇.퀞.쿝().퀱() inside i() and use Invoke to schedule
 * further calls by name one second apart. TerminusScore samples car.퀉() only between StartCapture
 * and completion, failure or a lock, and OnMissionFailed resets it for another attempt.
 */
using 쿇;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// finz.cs
/// 
/// attach to a terminus gameobject and it will 
/// declare that gameobject as being a terminus
/// </summary>

namespace Scoring
{
    public class TerminusScore : MonoBehaviour
    {
        public float finalScore;
        private Text scoreText, accidentText;
        private bool capturing = false;

        // score stuff
        public float distanceScore;
        /// <summary>
        /// Starts high so the first height reading below it becomes the minimum; OnMissionFailed
        /// restores the same value.
        /// </summary>
        public float heightScore = 9999;
        private float speedSum = 0f;
        private int speedSamples = 0;

        // score settings
        private byte scoreMode;
        /// <summary>
        /// The penalty in OnAccident is multiplied by this count, so each later accident costs
        /// more.
        /// </summary>
        private byte accidents;
        // score rendering
        private bool scoreLocked = false;

        private 쿇.퀡 car;

        void Start() {
            Invoke(h.gi.쿠(), 1f);
        }

        void i() {
            if (car == null) { // no car found yet                
                // If nothing is returned or the cast fails, car stays null and another call is
                // scheduled; the UI lookups below run only once a car is found, so scoreText and
                // accidentText stay null until then.
                car = 쿇.퀞.쿝().퀱() as 쿇.퀡;
                if (car == null) { // you will not find your car that way
                    Invoke(h.gi.쿠(), 1f);
                    return;
                }
                scoreMode = 쿇.퀞.쿝().퀏(); // score mode
                // display controls
                scoreText = GameObject.Find(h.gi.퀶()).GetComponent<Text>();
                accidentText = GameObject.Find(h.gi.퀄쿿()).GetComponent<Text>();
                scoreText.text = string.Empty;
            }
            else {
                Invoke(h.gi.쿠(), 1f);
            }
        }

        void Update() {
            if (capturing && !scoreLocked) {
                // At a time scale of 0.1 or below, such as while paused, no samples are taken.
                if (UnityEngine.Time.timeScale > 0.1f) {
                    // Once car.afo is true, the scores are zeroed, the message is shown and passed
                    // to 쿇.퀞.쿝().쿇, and scoreLocked stops further updates; the named method is
                    // invoked two seconds later.
                    if (car.afo) {
                        distanceScore = 0f;
                        heightScore = 0f;
                        speedSum = 0f;
                        scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀦());
                        쿇.퀞.쿝().쿇(scoreText.text);
                        scoreLocked = true;
                        Invoke(h.gi.쿀(), 2f);
                        return;
                    }
                    switch (scoreMode) {
                        case 1: // distance
                            // Keeps the best reading after a 10-point penalty per accident: a
                            // reading of 250 with 2 accidents gives 230, stored only if it beats
                            // the current distanceScore.
                            if (car.퀉() - accidents * 10 > distanceScore) { // save max
                                distanceScore = car.퀉() - accidents * 10;
                                scoreText.text = distanceScore.ToString();
                            }
                            break;
                        case 2: // height
                            // Mirrors distance mode but keeps the lowest reading, less 1 per
                            // accident: a reading of 40 with 3 accidents gives 37.
                            if (car.퀉() - accidents * 1 < heightScore) { // save min
                                heightScore = car.퀉() - accidents * 1;
                                scoreText.text = heightScore.ToString();
                            }
                            break;
                        case 3: // speed
                            speedSamples++;
                            speedSum += car.퀉();
                            // Shows the running mean on every tenth sample: after 20 samples
                            // summing 1000 it prints 50.
                            if (speedSamples % 10 == 0) { // some realtime feedback hehe
                                scoreText.text = (speedSum / speedSamples).ToString();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets timeScale to 1 and the physics step to 0.02 s, which is 50 steps per second. The
        /// frame-time cap depends on whether 쿇.퀞.쿝().쿉() is positive. Then 쿇(false) is called on
        /// the semaforo found by name.
        /// </summary>
        void T() {
            Time.timeScale = 1f;
            Time.fixedDeltaTime = 0.02f;
            if (쿇.퀞.쿝().쿉() > 0) { // performance
                Time.maximumDeltaTime = 0.1f;
            }
            else {
                Time.maximumDeltaTime = 0.06f;
            }
            GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().쿇(false);
        }

        public void CompleteBySemaphore() { // mission completed semaphore
            // Once locked, Update stops changing the text and OnMissionCompleted shows the locked
            // message instead of a number.
            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀠());
            scoreLocked = true;
        }

        public void OnAccident() { // accident detected
            // The deduction uses the new count: the third accident in distance mode takes 30 from
            // distanceScore, and in speed mode the second accident at a reading of 20 removes
            // 2*20*30 = 1200 from speedSum.
            accidents++;
            switch (scoreMode) {
                case 1: // distance
                    distanceScore -= accidents * 10;
                    scoreText.text = distanceScore.ToString();
                    break;
                case 2: // height
                    heightScore -= accidents * 1; // penalization for falling
                    scoreText.text = heightScore.ToString();
                    break;
                case 3: // speed
                    speedSum -= accidents * car.퀉() * 30;
                    break;
            }
            accidentText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀳()) + accidents.ToString();
        }

        public void StartCapture() { // capture start            
            // Only sets the flag; sampling begins on the next Update.
            if (!capturing) { // fly fly fly                
                capturing = true;
            }
        }

        public void OnMissionFailed() { // mission failed
            distanceScore = 0f;
            // Every field returns to its starting value, and capturing is cleared, so a new
            // StartCapture is needed before scoring resumes.
            heightScore = 9999;
            speedSum = 0f;
            speedSamples = 0;
            accidents = 0;
            accidentText.text = string.Empty;
            scoreText.text = string.Empty;
            scoreLocked = false;
            capturing = false;
        }

        public void OnMissionCompleted() { // mission completed
            // Clearing capturing first makes a repeat trigger entry do nothing and stops Update
            // from sampling.
            if (capturing) { // closing file
                capturing = false;
                switch (scoreMode) {
                    case 1: // distance
                        finalScore = distanceScore;
                        if (!scoreLocked) {
                            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀳쿉()) + finalScore.ToString(h.gi.퀦퀐());
                        }
                        else {
                            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀖());
                        }
                        break;
                    case 2: // height
                        finalScore = heightScore;
                        if (!scoreLocked) {
                            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀑()) + finalScore.ToString(h.gi.퀦퀐());
                        }
                        else {
                            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀖());
                        }
                        break;
                    case 3: // speed
                        // The final speed score is the mean of all samples, with accident
                        // deductions already taken out of speedSum.
                        finalScore = speedSum / speedSamples;
                        if (!scoreLocked) {
                            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀠쿜()) + finalScore.ToString(h.gi.퀦퀐());
                        }
                        else {
                            scoreText.text = 쿇.퀞.쿝().awx.쿇(h.gi.퀈퀖());
                        }
                        break;
                }
            }
        }
    }
}

public class finz : MonoBehaviour
{
    public Scoring.TerminusScore score;
    private 쿇.퀡 car;
    private byte blinkCounter;
    private Renderer lightRenderer;
    void Awake()
    {
        // Each finz builds its own TerminusScore on a new GameObject, replacing any value the
        // public score field held before.
        this.score = new GameObject(h.gi.쿫()).AddComponent<Scoring.TerminusScore>();
        lightRenderer = GetComponentInChildren<Renderer>() as Renderer;
        Invoke(h.gi.쿠(), 1f);
    }

    void i() {
        if (car == null) { // no car found yet                
            car = 쿇.퀞.쿝().퀱() as 쿇.퀡;
            if (car == null) { // you will not find your car that way
                Invoke(h.gi.쿠(), 1f);
            }
        }
        else {
            Invoke(h.gi.쿠(), 1f);
        }
    }

    void OnTriggerEnter(Collider colInfo) {
        // Colliders whose attached rigidbody is not the car's are ignored.
        if (colInfo.attachedRigidbody != car?.rigidbody) return;
        this.score.OnMissionCompleted();
    }
    void Update()
    {
        // The counter climbs from 0 to 20. A lit light then turns off and restarts at 10, so it
        // stays off for 10 frames. It then turns on and restarts at 0, staying lit for 20 frames.
        if (blinkCounter == 20)
        {
            if (lightRenderer.enabled)
            {
                blinkCounter = 10;
                lightRenderer.enabled = false;
            }
            else
            {
                blinkCounter = 0;
                lightRenderer.enabled = true;
            }
        }
        else
        {
            blinkCounter++;
        }
    }
}
