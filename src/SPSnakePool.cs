/*
 * Recycles SPSnake objects through a stack: Init pre-creates a given number, Alloc pops one or
 * makes a new one when the stack is empty, and Recycle pushes a snake back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SPSnakePool {
    private Stack<SPSnake> snakePool = new Stack<SPSnake>();

    public SPSnakePool() {
    }

    public void Init(int poolSize) {
        for(int i = 0; i < poolSize; i++) {
            SPSnake snake = CreateSnake();
            snakePool.Push(snake);
        }
    }

    public SPSnake Alloc() {
        if(snakePool.Count > 0) {
            SPSnake snake = snakePool.Pop();
            // Only the snake type is reset on reuse; other state is not touched here.
            snake.SnakeType = SpSnakeType.Normal;
            return snake;
        }

        return CreateSnake();
    }

    public void Recycle(SPSnake snake) {
        snakePool.Push(snake);
    }

    private SPSnake CreateSnake() {
        SPSnake snake = new SPSnake();
        snake.SnakeType = SpSnakeType.Normal;
        return snake;
    }
}
