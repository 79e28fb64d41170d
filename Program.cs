/*
 * Places a collider tagged EnemyTag at each x,y,z argument, adds a LookAt and a RotateObjectC
 * whose StopAnim holds an Animator, then runs 100 frames of 0.05 s, printing their angles and the
 * animator's state once per simulated second.
 */
using UnityEngine;

var turret = new GameObject().AddComponent<LookAt>();
foreach (var arg in args)
{
    var p = Array.ConvertAll(arg.Split(','), float.Parse);
    new GameObject { tag = "EnemyTag", transform = { position = new(p[0], p[1], p[2]) } }.AddComponent<Collider>();
}
var spinner = new GameObject().AddComponent<RotateObjectC>();
spinner.StopAnim = new GameObject();
var animator = spinner.StopAnim.AddComponent<Animator>();
for (int frame = 1; frame <= 100; frame++)
{
    MonoBehaviour.Frame(0.05f);
    if (frame % 20 == 0)
    {
        var aim = turret.transform.eulerAngles;
        Console.WriteLine($"{frame / 20} s: turret pitch {aim.x:F0}, yaw {aim.y:F0}; spinner yaw {spinner.transform.eulerAngles.y:F1}, animator {animator.enabled}");
    }
}
