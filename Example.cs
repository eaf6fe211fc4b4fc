// Plays the engine's part: a cart and its wheel for each speed given.
using UnityEngine;
using ZenFulcrum.Track;

Time.deltaTime = 0.02f;
foreach (var speed in args) {
    var cart = new GameObject();
    cart.AddComponent<Rigidbody>().velocity = cart.forward * float.Parse(speed);
    cart.AddComponent<TrackCart>().CurrentTrack = new Track();
    var wheel = new GameObject { parent = cart }.AddComponent<WheelSpin>();
    wheel.SendMessage("Start");
    for (var frame = 0; frame < 50; frame++) wheel.SendMessage("Update");
    Console.WriteLine($"{wheel.transform.rotation.X:F3} {wheel.transform.rotation.W:F3}");
}
