using System.Reflection;
using UnityEngine;

// Does Unity's part: each line of standard input is a frame of half a second, naming the keys held in it.
string[] states = { "Idle", "Backward", "Move", "Attack", "SpecialAttack", "DamageTaken", "Death", "Jump", "Falling", "Landing" };
var animator = new Animator();
var knight = new KnightCharacterAnimation { component = animator };
void Call(string method) => typeof(KnightCharacterAnimation).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(knight, null);
Call("Start");
while (Console.ReadLine() is string line)
{
    var held = Enum.GetValues<KeyCode>().Where(key => line.ToUpper().Contains(key.ToString())).ToHashSet();
    Input.down = held.Except(Input.held).ToHashSet();
    Input.held = held;
    Call("Update");
    // The animator controller's part: start the parameter's state, in transition for a frame, then play half a second of it.
    var name = states[animator.parameter] + "Animation";
    animator.transition = !animator.state.IsName(name);
    if (animator.transition) (animator.previous, animator.state) = (animator.state, new AnimatorStateInfo { name = name });
    animator.state.normalizedTime += 0.5f;
    Console.WriteLine($"{animator.parameter} {name}");
}
